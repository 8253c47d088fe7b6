using ModelReplacement;
using UnityEngine;

namespace AliceModel
{
    // Body replacement that loads the AliceMother prefab from the bundle
    public class MRAliceMother : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            // The name must match the prefab inside the bundle, or LoadAsset returns null.
            return Assets.MainAssetBundle.LoadAsset<GameObject>("AliceMother");
        }
    }
}

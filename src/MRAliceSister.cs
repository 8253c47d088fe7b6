using ModelReplacement;
using UnityEngine;

namespace AliceModel
{
    // Body replacement that loads the AliceSister prefab from the bundle
    public class MRAliceSister : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            // The name must match the prefab inside the bundle, or LoadAsset returns null.
            return Assets.MainAssetBundle.LoadAsset<GameObject>("AliceSister");
        }
    }
}

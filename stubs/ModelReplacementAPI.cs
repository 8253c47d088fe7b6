// Stand-in for the Model Replacement API: registers a body type per suit name, and creates the body,
// which loads its model, when a player puts on that suit.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ModelReplacement
{
    public static class ModelReplacementAPI
    {
        private static readonly Dictionary<string, Type> suitBodies = new Dictionary<string, Type>();

        public static void RegisterSuitModelReplacement(string suitName, Type type)
        {
            suitBodies[suitName] = type;
        }

        // Null when no body is registered for the suit
        public static BodyReplacementBase PutOnSuit(string suitName)
        {
            if (!suitBodies.TryGetValue(suitName, out Type type))
            {
                return null;
            }

            var body = (BodyReplacementBase)Activator.CreateInstance(type);
            body.replacementModel = body.LoadAssetsAndReturnModel();
            return body;
        }
    }

    public abstract class BodyReplacementBase : MonoBehaviour
    {
        public GameObject replacementModel;

        protected internal abstract GameObject LoadAssetsAndReturnModel();
    }
}

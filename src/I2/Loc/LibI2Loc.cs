using System;
using UnityEngine;
using I2.Loc;
using Object = UnityEngine.Object;

namespace I2.Loc
{
    /// <summary>
    /// To be implemented by objects that can access a parameter manager.
    /// </summary>
    public interface ILocalizationParamsManager
    {
        string GetParameterValue(string Param);
    }

    /// <summary>
    /// To be implemented by objects that can access bundles.
    /// </summary>
    public interface IResourceManager_Bundles
    {
        /// <summary>
        /// Through the alias above, this returns a UnityEngine.Object, not a System.Object.
        /// </summary>
        Object LoadFromBundle(string path, Type assetType);
    }
}

using UnityEngine;

/// <summary>
/// The platform's services: files, controllers, add-ons, the network, the on-screen keyboard and
/// player-made content. A platform starts with the base elements, which a concrete platform
/// replaces where it has its own.
/// </summary>
public class AbstractPlatform : MonoBehaviour
{
    private static AbstractPlatform s_instance;

    protected bool m_bInitialized;

    public PCPlatformIO IO;
    public BasePlatformController Controller;
    public BasePlatformDLC DLC;
    public BasePlatformNetwork Network;
    public BasePlatformOSK OSK;
    public BasePlatformUGC UGC;

    public static AbstractPlatform GetInstance()
    {
        return s_instance;
    }

    internal virtual void Awake()
    {
        if (s_instance == null)
        {
            s_instance = this;
        }
        DLC = gameObject.AddComponent<BasePlatformDLC>();
        Network = gameObject.AddComponent<BasePlatformNetwork>();
        OSK = gameObject.AddComponent<BasePlatformOSK>();
        UGC = gameObject.AddComponent<PlatformUGC>();
    }

    internal virtual void Update()
    {
    }

    /// <summary>
    /// Every element is cleaned up with the platform.
    /// </summary>
    internal virtual void OnDestroy()
    {
        IPlatformElement[] elements = { IO, Controller, DLC, Network, OSK, UGC };
        foreach (IPlatformElement element in elements)
        {
            if (element != null)
            {
                element.Cleanup();
            }
        }
        if (this == s_instance)
        {
            s_instance = null;
        }
    }

    public virtual bool AreVideosSupported()
    {
        return true;
    }

    public virtual string GetUniqueID()
    {
        return SystemInfo.deviceUniqueIdentifier;
    }

    public virtual SystemLanguage GetDesiredLanguage()
    {
        return SystemLanguage.English;
    }

    public virtual void UnlockAchievement(AutomachefAchievement achievement)
    {
    }
}

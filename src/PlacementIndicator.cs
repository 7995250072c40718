using UnityEngine;

public class PlacementIndicator : MonoBehaviour
{
    private MeshRenderer[] meshRenderers;
    private float timer = 0f;

    // Start is called before the first frame update
    void Start()
    {
        meshRenderers = GetComponentsInChildren<MeshRenderer>();

    }

    // Update is called once per frame
    void Update()
    {
        timer += CachedData.deltaTime;

        foreach(MeshRenderer meshRenderer in meshRenderers)
        {
            // Round(2 * timer) flips every half second, e.g. timer 0.3 gives 1 (shown), 0.8 gives
            // 2 (hidden), so markers blink.
            meshRenderer.enabled = Mathf.RoundToInt(2.0f * timer) % 2 == 1;
        }
    }
}

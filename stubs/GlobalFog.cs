// Stand-in for Unity's Standard Asset GlobalFog: holds the fog's settings and draws nothing.
public class GlobalFog : UnityEngine.MonoBehaviour
{
    public float globalDensity;
    public float startDistance;
}

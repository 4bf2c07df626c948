// Stand-in for Unity's Standard Asset GlobalFog; draws nothing.
public class GlobalFog : UnityEngine.MonoBehaviour
{
    public float globalDensity;
    public float startDistance;
}

// Stand-in for Unity's Standard Asset CharacterMotor.
public class CharacterMotor : UnityEngine.MonoBehaviour
{
    public bool canControl = true;
}

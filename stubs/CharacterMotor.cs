// Stand-in for Unity's Standard Asset CharacterMotor: only the switch that lets the player move.
public class CharacterMotor : UnityEngine.MonoBehaviour
{
    public bool canControl = true;
}

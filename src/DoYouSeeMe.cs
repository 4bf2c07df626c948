/*
 * Casts a ray each frame from the centre of this object's camera and raises hitSomething only when
 * it strikes the collider named CollisionZoneRift. The character's motor control is switched off
 * only while this flag and DoYouSeeMeToo's flag on CameraLeft are both set, and switched back on
 * otherwise.
 */
using System;

[Serializable]
public class DoYouSeeMe : UnityEngine.MonoBehaviour
{
    public UnityEngine.Ray ray;
    public System.Boolean hitSomething;
    public UnityEngine.RaycastHit hit;
    public virtual void Start ()
    {
    }
    
    public virtual void Update ()
    {
        // Viewport point (0.5, 0.5) is the screen centre; this object must carry a Camera.
        UnityEngine.Ray viewRay = ((UnityEngine.Camera) this.GetComponent(typeof(UnityEngine.Camera))).ViewportPointToRay(new UnityEngine.Vector3(0.5f, 0.5f, 0));
        if (UnityEngine.Physics.Raycast(viewRay.origin, viewRay.direction, out hit, UnityEngine.Mathf.Infinity))
        {
            if (hit.collider.name == "CollisionZoneRift")
            {
                hitSomething = true;
                UnityEngine.Debug.Log("FPC SIEHT RIFT");
            }
            else 
            {
                hitSomething = false;
            }
        }
        else 
        {
            hitSomething = false;
        }
        // The other flag may come from this frame or the previous one, depending on script update
        // order.
        if (hitSomething && ((DoYouSeeMeToo) UnityEngine.GameObject.Find("CameraLeft").GetComponent(typeof(DoYouSeeMeToo))).hitSomething)
        {
            ((CharacterMotor) UnityEngine.GameObject.Find("First Person Controller").GetComponent(typeof(CharacterMotor))).canControl = false;
        }
        else 
        {
            ((CharacterMotor) UnityEngine.GameObject.Find("First Person Controller").GetComponent(typeof(CharacterMotor))).canControl = true;
        }
    }
    
    public virtual void Main ()
    {
    }
    
    public DoYouSeeMe ()
    {
    }
}

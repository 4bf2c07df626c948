/*
 * Casts a ray each frame from this camera's viewport centre and sets hitSomething only when it
 * strikes the collider named CollisionZonePlayer; DoYouSeeMe reads this flag from the object
 * CameraLeft.
 */
using System;

[Serializable]
public class DoYouSeeMeToo : UnityEngine.MonoBehaviour
{
    public UnityEngine.Ray ray;
    public System.Boolean hitSomething;
    public UnityEngine.RaycastHit hit;
    public virtual void Start ()
    {
    }
    
    public virtual void Update ()
    {
        // Cleared first so that a miss or any other collider leaves the flag false for this frame.
        hitSomething = false;
        UnityEngine.Ray viewRay = ((UnityEngine.Camera) this.GetComponent(typeof(UnityEngine.Camera))).ViewportPointToRay(new UnityEngine.Vector3(0.5f, 0.5f, 0));
        if (UnityEngine.Physics.Raycast(viewRay.origin, viewRay.direction, out hit, UnityEngine.Mathf.Infinity))
        {
            if (hit.collider.name == "CollisionZonePlayer")
            {
                UnityEngine.Debug.Log("RIFT SIEHT FPC");
                hitSomething = true;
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
    }
    
    public virtual void Main ()
    {
    }
    
    public DoYouSeeMeToo ()
    {
    }
}

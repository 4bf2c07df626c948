/*
 * A collider tagged Player entering this trigger starts a death sequence, during which each frame
 * thickens the GlobalFog on test until its density passes 0.4; then both player objects move to
 * fixed positions and die is cleared. Outside that sequence the fog is held at density 0.2 and
 * start distance 2.6.
 */
using System;

[Serializable]
public class Reset : UnityEngine.MonoBehaviour
{
    public System.Boolean die;
    public UnityEngine.GameObject test;
    public UnityEngine.GameObject RiftPlayer;
    public UnityEngine.GameObject PCPlayer;
    public virtual void Start ()
    {
    }
    
    public virtual void Update ()
    {
        if (die)
        {
            ((GlobalFog) test.GetComponent(typeof(GlobalFog))).globalDensity = ((GlobalFog) test.GetComponent(typeof(GlobalFog))).globalDensity + 0.01f;
            ((GlobalFog) test.GetComponent(typeof(GlobalFog))).startDistance = 0.01f;
            // Starting from the resting 0.2 and adding 0.01 per frame, density passes 0.4 after
            // about twenty frames.
            if (((GlobalFog) test.GetComponent(typeof(GlobalFog))).globalDensity > 0.4f)
            {
                PCPlayer.transform.position = new UnityEngine.Vector3(97, 34, 117);
                RiftPlayer.transform.position = new UnityEngine.Vector3(93, 32, 110);
                die = false;
            }
        }
        else 
        {
            ((GlobalFog) test.GetComponent(typeof(GlobalFog))).globalDensity = 0.2f;
            ((GlobalFog) test.GetComponent(typeof(GlobalFog))).startDistance = 2.6f;
        }
    }
    
    public virtual void OnTriggerEnter (UnityEngine.Collider collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            die = true;
        }
    }
    
    public virtual void Main ()
    {
    }
    
    public Reset ()
    {
    }
}

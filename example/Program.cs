// The start: plays the Unity engine's part.
using System;
using UnityEngine;

/// <summary>
/// Static so that Frame, Main and the tests all reach the same scene objects; each call to Scene
/// replaces them.
/// </summary>
public class Program
{
    public static CharacterMotor motor;
    public static DoYouSeeMe pcSight;
    public static DoYouSeeMeToo riftSight;
    public static GlobalFog fog;
    public static Reset reset;

    public static void Scene()
    {
        // Emptying the shared scene list first lets Scene run again, as the tests do, without
        // older objects still being found by GameObject.Find or hit by Physics.Raycast.
        GameObject.scene.Clear();
        GameObject player = new GameObject("First Person Controller");
        player.tag = "Player";
        player.transform.position = new Vector3(0, -2, 0);
        player.AddComponent<Collider>();
        motor = player.AddComponent<CharacterMotor>();
        new GameObject("CollisionZonePlayer").AddComponent<Collider>();
        new GameObject("CollisionZoneRift").AddComponent<Collider>().transform.position = new Vector3(0, 0, 10);
        pcSight = new GameObject("Main Camera").AddComponent<DoYouSeeMe>();
        pcSight.gameObject.AddComponent<Camera>();
        // Main Camera stays at the origin facing +z and CameraLeft sits at (0,0,10) facing -z. The
        // stub Raycast from each therefore first meets the other zone's unit sphere, at distance 9
        // (10 minus radius 1). The zone a camera stands inside is skipped, and the player's sphere
        // at y -2 misses both rays.
        pcSight.transform.forward = new Vector3(0, 0, 1);
        riftSight = new GameObject("CameraLeft").AddComponent<DoYouSeeMeToo>();
        riftSight.gameObject.AddComponent<Camera>();
        riftSight.transform.position = new Vector3(0, 0, 10);
        riftSight.transform.forward = new Vector3(0, 0, -1);
        fog = new GameObject("Fog").AddComponent<GlobalFog>();
        reset = new GameObject("Death").AddComponent<Reset>();
        reset.test = fog.gameObject;
        reset.PCPlayer = player;
        reset.RiftPlayer = riftSight.gameObject;
    }

    /// <summary>
    /// Scene must run first, since these static fields are null until it does.
    /// </summary>
    public static void Frame()
    {
        riftSight.Update();
        pcSight.Update();
        reset.Update();
    }

    public static void Main()
    {
        Scene();
        Frame();
        Console.WriteLine("The cameras face each other: canControl " + motor.canControl);
        // Facing +x from (0,0,10), CameraLeft's ray has no collider sphere ahead of it.
        riftSight.transform.forward = new Vector3(1, 0, 0);
        Frame();
        Console.WriteLine("CameraLeft turns away: canControl " + motor.canControl);
        // GetComponent returns a Component, so the player's Collider needs this cast.
        reset.OnTriggerEnter((Collider) motor.GetComponent(typeof(Collider)));
        while (reset.die)
        {
            reset.Update();
            Console.WriteLine("Fog density " + fog.globalDensity);
        }
        Console.WriteLine("PC player at " + reset.PCPlayer.transform.position + ", Rift player at " + reset.RiftPlayer.transform.position);
        reset.Update();
        Console.WriteLine("Fog density " + fog.globalDensity + ", start distance " + fog.startDistance);
    }
}

// The start: plays the Unity engine's part for the scripts in src/C_/.
using System;
using UnityEngine;

public class Program
{
    public static CharacterMotor motor;
    public static DoYouSeeMe pcSight;
    public static DoYouSeeMeToo riftSight;

    public static void Scene()
    {
        GameObject.scene.Clear();
        GameObject player = new GameObject("First Person Controller");
        player.tag = "Player";
        motor = player.AddComponent<CharacterMotor>();
        Place("CollisionZonePlayer", 0).AddComponent<Collider>();
        Place("CollisionZoneRift", 10).AddComponent<Collider>();
        GameObject pcCamera = Place("Main Camera", 0);
        pcCamera.AddComponent<Camera>();
        pcSight = pcCamera.AddComponent<DoYouSeeMe>();
        pcSight.transform.forward = new Vector3(0, 0, 1);
        GameObject riftCamera = Place("CameraLeft", 10);
        riftCamera.AddComponent<Camera>();
        riftSight = riftCamera.AddComponent<DoYouSeeMeToo>();
        riftSight.transform.forward = new Vector3(0, 0, -1);
    }

    public static GameObject Place(string name, float z)
    {
        GameObject thing = new GameObject(name);
        thing.transform.position = new Vector3(0, 2, z);
        return thing;
    }

    public static void Frame()
    {
        riftSight.Update();
        pcSight.Update();
    }

    public static void Main()
    {
        Scene();
        Frame();
        Console.WriteLine("The cameras face each other: canControl " + motor.canControl);
        riftSight.transform.forward = new Vector3(1, 0, 0);
        Frame();
        Console.WriteLine("CameraLeft turns away: canControl " + motor.canControl);
    }
}

/*
 * Two xUnit facts rebuild the shared static scene from Program and drive Update by hand, then
 * check canControl, the fog values and the respawn positions. The first expects control frozen
 * while both cameras face each other and kept when either looks away. The second feeds a
 * non-player collider and then the player's, and steps Reset until die clears.
 */
using UnityEngine;
using Xunit;
using static Program;

public class SceneTests
{
    [Fact]
    public void ThePcPlayerIsFrozenOnlyWhileBothPlayersLookAtEachOther()
    {
        Scene();
        Frame();
        Assert.False(motor.canControl);
        riftSight.transform.forward = new Vector3(1, 0, 0);
        Frame();
        Assert.True(motor.canControl);
        Scene();
        pcSight.transform.forward = new Vector3(1, 0, 0);
        Frame();
        Assert.True(motor.canControl);
    }

    [Fact]
    public void OnlyThePlayerEnteringThickensTheFogUntilBothPlayersRespawn()
    {
        Scene();
        // A new GameObject's tag is null, so this Stone is not tagged Player.
        reset.OnTriggerEnter(new GameObject("Stone").AddComponent<Collider>());
        Assert.False(reset.die);
        reset.OnTriggerEnter((Collider) motor.GetComponent(typeof(Collider)));
        reset.Update();
        Assert.Equal(0.01f, fog.globalDensity, 5);
        while (reset.die)
        {
            reset.Update();
        }
        Assert.InRange(fog.globalDensity, 0.4f, 0.41f);
        Assert.Equal(0.01f, fog.startDistance);
        Assert.Equal(new Vector3(97, 34, 117), reset.PCPlayer.transform.position);
        Assert.Equal(new Vector3(93, 32, 110), reset.RiftPlayer.transform.position);
        reset.Update();
        Assert.Equal(0.2f, fog.globalDensity);
        Assert.Equal(2.6f, fog.startDistance);
    }
}

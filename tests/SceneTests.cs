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
        riftSight.transform.forward = new Vector3(0, 0, -1);
        pcSight.transform.forward = new Vector3(0, 0, -1);
        Frame();
        Assert.True(motor.canControl);
    }
}

using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Smoke
{
    [Fact]
    public void Boots() { Player.Boot(); Player.Wait(0.1f); Assert.Equal("PreCarga", Engine.SceneName); }
}

/*
 * Checks three behaviours through the stub engine. A Car exit leaves a HeliController's helicopter
 * hidden, while each Heli-tagged exit flips it. A DestroyDollar's GameObject is still in the scene
 * after half a second and gone once the clock has moved one second. PositionManager draws each of
 * its three picks from the matching list, and its customers fill every spot.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One class: the scene, the clock and HeliController's toggle are static.
public class GameTests
{
    [Fact]
    public void HeliTaggedExitTogglesHelicopter()
    {
        var heli = new GameObject("Helicopter");
        heli.SetActive(false);
        var zone = new GameObject("Zone").AddComponent<HeliController>();
        zone.HeliObj = heli;

        zone.SendMessage("OnTriggerExit", new GameObject("Car").AddComponent<Collider>());
        Assert.False(heli.activeSelf);
        var heliCollider = new GameObject("Heli") { tag = "Heli" }.AddComponent<Collider>();
        zone.SendMessage("OnTriggerExit", heliCollider);
        Assert.True(heli.activeSelf);
        zone.SendMessage("OnTriggerExit", heliCollider);
        Assert.False(heli.activeSelf);
    }

    [Fact]
    public void DollarLabelGoesAfterOneSecond()
    {
        var label = new GameObject("Dollar");
        label.AddComponent<DestroyDollar>();
        // Start runs at the top of this frame, before the clock moves, so any delay it sets counts
        // from the clock's earlier value.
        Player.Frame(0.5f);
        Assert.Contains(label, Player.Objects);
        Player.Frame(0.5f);
        Assert.DoesNotContain(label, Player.Objects);
    }

    static Transform[] Spots(int count) => Enumerable.Range(0, count).Select(_ => new GameObject("Spot").transform).ToArray();

    [Fact]
    public void PositionsComeFromTheirOwnListsAndCustomersNeverShareASpot()
    {
        new GameObject("GameManager").AddComponent<GameManager>().NoOfCustomer = 10;
        var positions = new GameObject("PositionManager").AddComponent<PositionManager>();
        positions.Customer_PositionList = Spots(10);
        positions.Car_PositionList = Spots(3);
        positions.CustomerDestination_PositionList = Spots(3);

        var taken = positions.GetCustomersPos();
        Assert.Equal(10, taken.Length);
        // Ten customers and ten distinct spots: with Length 10 and nothing left over, each spot
        // appears exactly once, so no two customers share one.
        Assert.Empty(positions.Customer_PositionList.Except(taken));
        Assert.Contains(positions.GetCarAppearPos(), positions.Car_PositionList);
        Assert.Contains(positions.GetCustomerDestinationPos(), positions.CustomerDestination_PositionList);
    }
}

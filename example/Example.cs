/*
 * Drives the game scripts without an engine. The first argument, or 3 when there is none, sets the
 * customer count. Three lists of numbered spots feed a PositionManager, and the spots it picks are
 * printed. Car, Heli and Heli exits are sent to a HeliController, printing the helicopter's
 * visibility after each. Three frames then show whether the Dollar label is still in the scene.
 */
#:project ../src/Game.csproj
#:property PublishAot=false
// Does the Unity player's part: builds the scene, runs frames, sends trigger messages.
using UnityEngine;

Transform[] Spots(string name, int count) => Enumerable.Range(1, count).Select(i => new GameObject(name + i).transform).ToArray();

new GameObject("GameManager").AddComponent<GameManager>().NoOfCustomer = args.Length > 0 ? int.Parse(args[0]) : 3;
var positions = new GameObject("PositionManager").AddComponent<PositionManager>();
positions.Customer_PositionList = Spots("Spot", 10);
positions.Car_PositionList = Spots("CarSpot", 3);
positions.CustomerDestination_PositionList = Spots("Destination", 3);
foreach (var spot in positions.GetCustomersPos()) Console.WriteLine("Customer at " + spot.name);
Console.WriteLine("Car at " + positions.GetCarAppearPos().name);
Console.WriteLine("Customer goes to " + positions.GetCustomerDestinationPos().name);

var heli = new GameObject("Helicopter");
heli.SetActive(false);
var zone = new GameObject("Zone").AddComponent<HeliController>();
zone.HeliObj = heli;
foreach (var tag in new[] { "Car", "Heli", "Heli" })
{
    zone.SendMessage("OnTriggerExit", new GameObject(tag) { tag = tag }.AddComponent<Collider>());
    Console.WriteLine(tag + " left the zone; helicopter shown: " + heli.activeSelf);
}

var label = new GameObject("Dollar");
label.AddComponent<DestroyDollar>();
for (int frame = 0; frame < 3; frame++)
{
    // Start runs at the top of the first frame, before the clock moves, so the three frames end at
    // 0.4, 0.8 and 1.2 seconds.
    Player.Frame(0.4f);
    Console.WriteLine($"{Player.Time:0.0}s: label in scene: {Player.Objects.Contains(label)}");
}

#:project src
using RoR2;
using ThousandItems;

// Plays the host's part: loads the plugin, then a player picks items up.
var plugin = new ThousandItemsPlugin();
plugin.Config["StackSize"] = int.Parse(args[0]);
plugin.Awake();
var body = new CharacterBody { inventory = new Inventory() };
foreach (int n in args[1..].Select(int.Parse))
{
    // The game gives the item, then raises the event.
    body.inventory.GiveItemPermanent((ItemIndex)n, 1);
    GenericPickupController.onPickupConsumed(body, new(n));
}
// The game closes, which destroys the plugin.
plugin.OnDestroy();
foreach (var (item, count) in body.inventory.items)
{
    Console.WriteLine($"item {(int)item}: {count}");
}

/*
 * Calls FulfillManager's non-public methods by reflection in two rounds and checks the stored
 * level, Nakoupeno and Reklamy values after each, returning the number of failed checks.
 */
using UnityEngine;
using static System.Reflection.BindingFlags;
using static UnityEngine.PlayerPrefs;

int passed = 0;
var shop = new FulfillManager { Nakupy = new GameObject { activeSelf = true } };
Send("Fulfill", "dinosim_5");
Send("Fulfill", "dinosim_10");
Check(15, 10);
SetInt("Nakoupeno", 0);
SetFloat("Reklamy", 0);
shop.Nakupy.activeSelf = false;
Send("Fulfill", "dinosim_7");
Send("Fulfill", "dinosim_20");
Send("Fulfill", "");
// Stub Invoke only records the name, so the scheduled call runs here.
Send(shop.invoked);
Check(42, 27);
System.Console.WriteLine($"{passed} passed, {2 - passed} failed");
return 2 - passed;

void Send(string method, params object[] args) => shop.GetType().GetMethod(method, NonPublic | Instance).Invoke(shop, args);

void Check(int level, int bought)
{
	if (GetInt("level") == level && GetInt("Nakoupeno") == bought && GetFloat("Reklamy") == 1) passed++;
}

/*
 * Builds an ads object, a menu, a tagged player with a collider and a bonus, then runs fourteen
 * one-second frames and finally clicks the menu.
 */
using UnityEngine;

// Does the engine's part: builds the scene that the scripts expect and runs its frames.
public class Program
{
    public static void Main()
    {
        new GameObject("Admob").AddComponent<GoogleMobileAdsDemoScript>().gameObject.AddComponent<AdmobScriptForUseNativ>();
        var menu = new GameObject("Menu").AddComponent<AdmobScriptForUse>();
        var player = new GameObject("Player") { tag = "Player" };
        player.AddComponent<score>();
        var collider = player.AddComponent<Collider>();
        var bonus = new GameObject("Bonus").AddComponent<collisionenter>();
        for (int x = 0; x < 14; x++)
        {
            player.transform.position = new Vector3(x, 0, 0);
            if (x == 3 || x == 9)
            {
                // Delivers the player's collider to every component of the bonus object before
                // that iteration's frame runs its updates.
                bonus.gameObject.SendMessage("OnTriggerEnter", collider);
            }
            Engine.Frame(1);
        }
        menu.OnClickCallAdmob();
    }
}

/*
 * Each test runs a scene through Run, which empties the shared object list and captures the
 * console. The first compares the whole log of Program.Main. The second expects no output when a
 * non-player collider touches the bonus and the menu is clicked with no ads object present.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    static string Run(Action scene)
    {
        GameObject.all.Clear();
        var console = new StringWriter();
        Console.SetOut(console);
        scene();
        // Each line ending, the last one included, becomes a comma, so every expected string ends
        // with one.
        return console.ToString().ReplaceLineEndings(",");
    }

    [Fact]
    public void ExampleShowsTheAdsAndTheTenfoldBonusScore()
    {
        Assert.Equal("Banner loaded,Native express ad loaded,Interstitial loaded,Unity Ads started: YOUR_UNITY_ADS_GAME_ID,"
            + "Interstitial loaded,0,1,Working,Native express ad shown,Banner shown,Adds Working,Interstitial shown,Interstitial loaded,"
            + "2,adsfadsf,12,22,32,42,52,53,adsfadsf,63,73,83,93,103,Interstitial shown,Interstitial loaded,", Run(Program.Main));
    }

    [Fact]
    public void OnlyThePlayerStartsTheBonusAndTheClickNeedsAnAdmobObject()
    {
        Assert.Empty(Run(() =>
        {
            var rock = new GameObject("Rock").AddComponent<Collider>();
            new GameObject("Bonus").AddComponent<collisionenter>().gameObject.SendMessage("OnTriggerEnter", rock);
            new GameObject("Menu").AddComponent<AdmobScriptForUse>().OnClickCallAdmob();
        }));
        Assert.False(score.doublescore);
    }
}

using UnityEngine;
using Xunit;

// One class, as the stand-ins' state is static.
public class LoadingTests
{
    [Fact]
    public void BarFillsThenPlayShowsWithNoAd()
    {
        LoadingProgress progress = Program.OpenLoadingScene();
        UISlider slider = progress.gameObject.GetComponent<UISlider>();
        BoxCollider collider = progress.bPlay.GetComponent<BoxCollider>();
        UISprite background = progress.bPlay.transform.FindChild("Background").GetComponent<UISprite>();
        // Loading takes 5.1 s at most.
        for (int i = 0; i < 53; i++)
        {
            // The label shows the slider truncated to a percent: 0.456 gives 45, so "45%".
            Assert.Equal((int)(slider.sliderValue * 100) + "%", progress.percentageValue.text);
            Assert.True(slider.sliderValue == 1 || !collider.enabled && !background.enabled);
            Program.Frame(progress);
        }
        // Color has no Equals, so only the shared white instance matches; -1 needs a load started
        // with activation still held.
        Assert.Equal(("100%", 1f, true, true, Color.white, -1),
            (progress.percentageValue.text, slider.sliderValue, collider.enabled, background.enabled, background.color, Application.loadedLevel));
    }

    [Theory]
    [InlineData("1", 4)]
    [InlineData("2", 5)]
    [InlineData("7", 4)]
    public void AdIsAskedForOnceAndPlayOpensTheMapScene(string mapID, int scene)
    {
        Program.Main(new[] { mapID });
        // Main remakes the Ad object, so the count is per run.
        Assert.Equal((1, scene), (GameObject.FindGameObjectWithTag("Ad").GetComponent<GoogleMobileAdsDemoScript>().calls, Application.loadedLevel));
    }

    [Fact]
    public void WeaponEnumsKeepTheirSavedValues()
    {
        Assert.Equal((3, 3, 1), ((int)gunTypes.spray, (int)weaponClasses.Null, (int)wizardScripts.BulletPenetration));
    }
}

/*
 * Checks the main menu, which Engine.Launch loads as scene 0 at the start of every run, by
 * clicking and toggling its controls and reading back the printed state, the PlayerPrefs values
 * and, through Start.Log, what the ad classes wrote to standard error.
 */
using System;
using Xunit;

public class MainMenuTests
{
	[Fact]
	public void FirstLaunchTurnsMusicAndSoundOnAndEachMenuLoadShowsTheSavedSettings ()
	{
		// Launch clears PlayerPrefs, so music and sound start unset and read 0, and the test
		// expects the menu itself to save 1 for each.
		string[] shown = Start.With ("show", "get music", "get sound");
		Assert.Contains ("toggle MusicTgl: on", shown);
		Assert.Contains ("toggle SoundTgl: on", shown);
		Assert.Contains ("playing MainBgSound", shown);
		Assert.Equal (new[] { "1", "1" }, shown [^3..^1]);

		// The load command rebuilds the menu after the values are set, so its scripts start again
		// and read them.
		shown = Start.With ("set music 0", "set sound 0", "load MainMenu", "show");
		Assert.Contains ("toggle MusicTgl: off", shown);
		Assert.Contains ("toggle SoundTgl: off", shown);
		Assert.DoesNotContain ("playing MainBgSound", shown);
	}

	[Fact]
	public void MusicToggleSavesTheSettingAndPausesOrPlaysTheMusic ()
	{
		// The toggle command sets the Toggle's isOn and then calls ToggleMusic, as a tap on it
		// would.
		string[] shown = Start.With ("toggle music off", "show", "get music");
		Assert.DoesNotContain ("playing MainBgSound", shown);
		Assert.Equal ("0", shown [^2]);

		shown = Start.With ("toggle music off", "toggle music on", "show", "get music");
		Assert.Contains ("playing MainBgSound", shown);
		Assert.Equal ("1", shown [^2]);
	}

	[Fact]
	public void ButtonsPlayTheClickSoundOnlyWhileSoundIsOn ()
	{
		Assert.Contains ("playing BtnClickSound", Start.With ("click Close", "show"));

		string[] shown = Start.With ("toggle sound off", "click Setting", "show", "get sound");
		Assert.DoesNotContain ("playing BtnClickSound", shown);
		Assert.Equal ("0", shown [^2]);
	}

	[Fact]
	public void SettingOpensTheSettingsPanelAndCloseClosesIt ()
	{
		Assert.Contains ("active SettingPanel", Start.With ("click Setting", "show"));
		Assert.DoesNotContain ("active SettingPanel", Start.With ("click Setting", "click Close", "show"));
	}

	[Fact]
	public void PlayFillsTheLoadingBarThenLoadsTheGunStoreOnce ()
	{
		string[] shown = Start.With ("click Play", "wait 0.5", "show");
		Assert.Contains ("active LoadingPanel", shown);
		Assert.Contains ("scene MainMenu, time scale 1", shown);

		// Pressed twice, it still loads once.
		shown = Start.With ("click Play", "click Play", "wait 6", "show");
		// Build prints a line starting "GunStore:" each time it builds that scene, so exactly one
		// such line means exactly one load.
		Assert.Single (shown, line => line.StartsWith ("GunStore:"));
		Assert.Contains ("scene GunStore, time scale 1", shown);
	}

	[Fact]
	public void RateUsAndMoreGamesOpenTheirStoreAddresses ()
	{
		string[] shown = Start.With ("click RateUS", "click MoreGames");
		// OpenURL prints each address as a line of standard output, and nothing is printed before
		// these, so they are the first two lines.
		Assert.Equal ("open https://play.google.com/store/apps/details?id=com.example.shootergame", shown [0]);
		Assert.Equal ("open https://play.google.com/store/search?q=examplestudio", shown [1]);
	}

	[Fact]
	public void TheMenuRequestsItsBannerStartsItsAdServicesAndShowsNoAdThatIsNotReady ()
	{
		Start.With ("wait 1");
		Assert.Contains ("GoogleMobileAdsDemoScript.RequestBanner", Start.Log);
		Assert.Contains ("Advertisement.Initialize", Start.Log);
		Assert.Contains ("HeyzapAds.Start", Start.Log);
		Assert.DoesNotContain ("Advertisement.Show", Start.Log);
	}
}

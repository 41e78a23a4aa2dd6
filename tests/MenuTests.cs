using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void TheMenuOpensOnFirstLaunch()
	{
		string printed = Play.Start();
		Assert.Equal(1, Play.Pref("zestaw"));
		Assert.Equal(500, Play.Pref("2cl"));
		Assert.Equal(1000000, Play.Pref("20bl"));
		Assert.Equal("0$", Play.Text("bank"));
		Assert.Equal("multiplier: x1", Play.Text("mnoznikile"));
		Assert.Contains("kamerabaza plays kamera_intro", printed);
		Assert.Contains("przyciski plays menu_przyciski_intro", printed);
		Assert.True(Play.Obj("menumusic").audio.isPlaying);
		Assert.Equal("reka_zupa", Play.Anim("rece"));
		Assert.Contains("LogScreen RFR Main Menu (set 1)", Play.Do("wait 2.1"));
	}
}

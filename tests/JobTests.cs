/*
 * Drives each page of the app through a fresh Player on a 1080x1920 screen, with typed commands as
 * a user would give them. Each check reads back one of three things: the scene that Run returns,
 * the controls left in GUI.drawn by the last repaint, or the last line the player wrote.
 * GUI.drawn, Input and the page scripts' static fields are shared by every Player, so Open resets
 * the scripts' flags before each new one.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, as in Unity: the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each job of the app on a 1080x1920 screen, through the player's scenes and typed commands.
/// </summary>
public class JobTests {

	readonly StringWriter output = new StringWriter ();
	Player player;

	/// <summary>
	/// These static fields outlive any Player, so they are set back to false before building a new
	/// one. The constructor always loads scene 0 and writes its line first; Load then switches to
	/// the scene asked for.
	/// </summary>
	void Open (int scene)
	{
		Home.OnFacebook = false;
		Menu.OnFace2 = false;
		Pizze.OnPopUp = false;
		player = new Player (output, 1080, 1920);
		if (scene != 0) {
			player.Load (scene);
		}
	}

	/// <summary>
	/// Returns the scene after the last command, which includes any switch that the final frame
	/// asked for.
	/// </summary>
	int Run (params string[] commands)
	{
		foreach (string command in commands) {
			player.Run (command);
		}
		return player.scene;
	}

	/// <summary>
	/// Trim drops the carriage return left by Split where the writer ends lines with "\r\n".
	/// </summary>
	string LastLine => output.ToString ().TrimEnd ().Split ('\n').Last ().Trim ();

	/// <summary>
	/// Single throws unless exactly one control drawn in the last pass has this style, so a missing
	/// or duplicated control fails the test.
	/// </summary>
	static Rect Drawn (string style) => GUI.drawn.Single (c => c.style == style).rect;

	[Fact]
	public void HomeButtonsAndFooterOpenTheirPagesAndBackQuits ()
	{
		foreach (var (tap, scene) in new[] { ("tap 540 1080", 1), ("tap 540 1300", 3), ("tap 540 1560", 13), ("tap 300 1800", 2), ("tap 750 1800", 5), ("tap 970 1800", 4) }) {
			Open (0);
			Assert.Equal (scene, Run (tap));
		}
		foreach (string quit in new[] { "tap 100 1800", "key Escape" }) {
			Open (0);
			Run (quit);
			Assert.True (player.quit);
		}
	}

	[Fact]
	public void SideMenuSlidesOpenAndItsRowsOpenTheirPages ()
	{
		Open (0);
		// At 30 frames a second, "wait 0.2" runs round(6.0) = 6 frames and "wait 0.5" runs 15, so
		// the panel is checked mid-slide and then at rest at y 0.
		Run ("tap 1000 100", "wait 0.2");
		Assert.InRange (Drawn ("Home.Grafiche[15]").y, -1679, -1);
		Run ("wait 0.5");
		Assert.Equal (0, Drawn ("Home.Grafiche[15]").y);
		Run ("tap 1000 1800", "wait 0.5");
		Assert.DoesNotContain (GUI.drawn, c => c.style == "Home.Grafiche[15]");
		// Rows are tapped at y 120 + 240·i, so row 0 is at 120 and row 6 at 1560.
		int[] rows = { 1, 3, 13, 2, 5, 4, 6 };
		for (int i = 0; i < rows.Length; i++) {
			Open (0);
			Assert.Equal (rows [i], Run ("key Menu", "wait 0.5", $"tap 540 {120 + 240 * i}"));
		}
	}

	[Fact]
	public void SwipeButtonOpensMenuPastSeventyPercentAndOtherwiseSlidesBack ()
	{
		Open (0);
		// Ten frames of -30 move the finger 300 pixels left.
		Assert.Equal (1, Run ("drag 900 1080 -30 0 10"));
		Open (0);
		Run ("drag 900 1300 -30 0 5");
		Assert.Equal (756, Drawn ("Home.Grafiche[9]").x);
		Run ("drag 900 1080 -30 0 5");
		Assert.Equal (756 - 450, Drawn ("Home.Grafiche[8]").x);
		Run ("wait 0.5");
		Assert.Equal (0, player.scene);
		Assert.Equal (756, Drawn ("Home.Grafiche[9]").x);
	}

	[Fact]
	public void FacebookPopUpsOpenTheAppOrTheWebPageOrOnlyCloseAndBlockThePageUnder ()
	{
		foreach (var (scene, page, under) in new[] { (0, "1000000000000001", 3), (1, "1000000000000002", 10) }) {
			Open (scene);
			Assert.Equal (scene, Run ("tap 540 1800", "tap 540 1300", "tap 100 1800"));
			Run ("tap 180 960");
			Assert.Equal ("url fb://page/" + page, LastLine);
			Run ("tap 540 1800", "tap 540 960");
			Assert.Equal ($"url https://www.facebook.com/pages/Sample-Restaurant/{page}?fref=ts", LastLine);
			Run ("tap 540 1800", "tap 900 960");
			Assert.StartsWith ("url https:", LastLine);
			Assert.DoesNotContain (GUI.drawn, c => c.style == "LivelloTransparente.Grafiche[0]");
			Assert.Equal (under, Run ("tap 540 1300"));
		}
	}

	[Fact]
	public void MenuOpensItsCategoriesAndGoesHome ()
	{
		var taps = new[] {
			("tap 270 480", 7), ("tap 810 480", 8), ("tap 270 960", 11), ("tap 810 960", 12), ("tap 270 1440", 9), ("tap 810 1440", 10),
			("tap 1000 100", 0), ("tap 100 1800", 0), ("key Escape", 0), ("tap 300 1800", 2), ("tap 750 1800", 5), ("tap 970 1800", 4)
		};
		foreach (var (tap, scene) in taps) {
			Open (1);
			Assert.Equal (scene, Run (tap));
		}
	}

	[Fact]
	public void ScrollingPagesMoveThePictureUntilItsEndAndGoBack ()
	{
		var pages = new[] {
			(7, "AntCald.img[3]", "AntCald.img[3]", 1), (8, "AntFred.img[3]", "AntFred.img[3]", 1), (11, "Birre.img[3]", "Birre.img[3]", 1),
			(10, "Dessert.img[3]", "Dessert.img[3]", 1), (5, "Sponsorizzazioni.birre[0]", "Sponsorizzazioni.birre[3]", 0), (3, "Staff.Grafiche[2]", "Staff.Grafiche[2]", 0)
		};
		foreach (var (scene, first, last, back) in pages) {
			Open (scene);
			// "wait 0.04" rounds to one frame, which runs Start and a repaint so the page's
			// controls are in GUI.drawn.
			Run ("wait 0.04");
			float top = Drawn (first).y;
			// Five frames of -20 move the finger 100 pixels up the screen, which the first control
			// must follow exactly.
			Run ("drag 540 1500 0 -20 5");
			Assert.Equal (top - 100, Drawn (first).y);
			// 25 frames of 300 pixels reach well past the end, so the last control's bottom is
			// expected to sit on the screen's bottom edge at 1920.
			Run ("drag 540 1500 0 -300 25");
			Assert.Equal (1920, Drawn (last).y + Drawn (last).height);
			Assert.Equal (back, Run ("tap 1000 100"));
			Open (scene);
			Assert.Equal (back, Run ("key Escape"));
		}
	}

	[Fact]
	public void BibiteAndCreditiGoBack ()
	{
		foreach (var (scene, back) in new[] { (12, 1), (6, 0), (13, 0) }) {
			Open (scene);
			Assert.Equal (back, Run ("tap 1000 100"));
			Open (scene);
			Assert.Equal (back, Run ("key Escape"));
		}
	}

	[Fact]
	public void PizzeScrollsSevenPagesShowsThePopUpAndCalls ()
	{
		Open (9);
		Run ("drag 540 1500 0 -500 40");
		Assert.Equal (1680, Drawn ("Pizze.pizze[6]").y + Drawn ("Pizze.pizze[6]").height);
		Run ("tap 100 1800", "tap 600 1800");
		Assert.Contains (GUI.drawn, c => c.style == "RetteMenu.img[0]");
		Assert.DoesNotContain ("url", output.ToString ());
		Run ("tap 540 900", "tap 600 1800");
		Assert.Equal ("url tel://[012345678]", LastLine);
		Assert.DoesNotContain (GUI.drawn, c => c.style == "RetteMenu.img[0]");
	}

	[Fact]
	public void GalleryStepsThroughPhotosWithWrapHidesControlsAndGoesHome ()
	{
		// Foto holds four styles, so stepping back twice from Foto[1] gives Foto[0] then wraps to
		// Foto[3].
		string Photo () => GUI.drawn.Single (c => c.style.StartsWith ("Gallery.Foto")).style;
		Open (4);
		Run ("tap 540 1800");
		Assert.Equal ("Gallery.Foto[1]", Photo ());
		Run ("tap 540 100", "tap 540 100");
		Assert.Equal ("Gallery.Foto[3]", Photo ());
		Run ("tap 540 1800");
		Assert.Equal ("Gallery.Foto[0]", Photo ());
		// "wait 2.1" runs 63 frames with no touch, after which no button is drawn.
		Run ("wait 2.1");
		Assert.DoesNotContain (GUI.drawn, c => c.kind == "Button");
		Run ("tap 300 960");
		Assert.Equal (3, GUI.drawn.Count (c => c.kind == "Button"));
		Assert.Equal (0, Run ("tap 970 960"));
	}

	[Fact]
	public void MappaOpensDirectionsAndGoesHome ()
	{
		Open (2);
		Run ("tap 540 1800");
		Assert.Equal ("url https://maps.example/restaurant", LastLine);
		Assert.Equal (0, Run ("tap 1000 100"));
		Open (2);
		Assert.Equal (0, Run ("key Escape"));
	}
}

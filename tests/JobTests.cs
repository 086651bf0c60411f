/*
 * Drives the game as a player would through Salon's helpers and checks what each handler leaves in
 * the scene. Do feeds action lines to Player.Act and fails on any message it returns. Choose taps
 * play and then a girl. Hold drags a tool to screen 640, 360, waits 3 s and lets it go. WashAndDry
 * chains shampoo, shower and drier, the order the later tools need. Results are read from scene
 * objects by name (shown, alpha, animator, sound, particles, slider) and from Gameplay's fields,
 * and Salon's assembly attribute runs the tests one at a time.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One test a job the game offers, from the intro to the paint book.
public class JobTests : Salon
{
    [Fact]
    public void IntroPlaysItsToolsInTurnThenLoadsAgainKeepingTheMenu()
    {
        // The references are taken before the reload so that identity can tell kept objects from
        // rebuilt ones. After the waits add up to 26.2 s, the menu object is still among all
        // loaded objects (inactive ones included), while the intro's old shampoo is gone.
        var menu = Get("StartScreen.playbttn");
        var tool = Get("StartScreen.shampoo");
        // At 1.1 s the intro's first tool is on screen and animating, with the lips-up image shown
        // in place of lips-down.
        Do("wait 1.1");
        Assert.True(Shown("StartScreen.shampoo"));
        Assert.True(Animating("StartScreen.shampoo"));
        Assert.True(Shown("StartScreen.lips_up"));
        Assert.False(Shown("StartScreen.lips_down"));
        Do("wait 25.1");
        var loaded = Object.FindObjectsOfType<GameObject>(true);
        Assert.Contains(menu, loaded);
        Assert.DoesNotContain(tool, loaded);
        Assert.False(Shown("StartScreen.shampoo"));
        // A second after the reload the new scene's intro shows its shampoo again, so the intro
        // starts over with the scene.
        Do("wait 1");
        Assert.True(Shown("StartScreen.shampoo"));
    }

    [Fact]
    public void EyesBlinkOnThePlayScreenThenOnTheChosenGirl()
    {
        // At 0.25 s the eyes are still hidden and by 3.25 s they show; the same timing then holds
        // for the chosen girl's eyes after Choose.
        Do("wait 0.25");
        Assert.False(Shown("Gameplay.play_eyes"));
        Do("wait 3");
        Assert.True(Shown("Gameplay.play_eyes"));
        Choose("OnNessaPress");
        Do("wait 0.25");
        Assert.False(Shown("Gameplay.nessa_eyes"));
        Do("wait 3");
        Assert.True(Shown("Gameplay.nessa_eyes"));
    }

    [Fact]
    public void SoundButtonsSwapAndSetTheVolume()
    {
        // The handler names and the buttons they bring up run opposite ways: after OFFSoundPress
        // the soundON button is shown and the volume is 1, and after ONSoundPress soundOFF is
        // shown and the volume is 0.
        Do("Gameplay.OFFSoundPress");
        Assert.True(Shown("Gameplay.soundON"));
        Assert.False(Shown("Gameplay.soundOFF"));
        Assert.Equal(1, AudioListener.volume);
        Do("Gameplay.ONSoundPress");
        Assert.False(Shown("Gameplay.soundON"));
        Assert.True(Shown("Gameplay.soundOFF"));
        Assert.Equal(0, AudioListener.volume);
    }

    [Fact]
    public void RateShowsItsPanelAndFacebookOpensThePage()
    {
        Do("Gameplay.rate_visible");
        Assert.True(Shown("Gameplay.rate_Panel"));
        // Printed captures the console during the tap; the OpenURL stub writes the URL between
        // quotes, so the match shows that the tap reached Application.OpenURL.
        Assert.Contains("OpenURL \"\"", Printed("Gameplay.FaceBook"));
    }

    [Fact]
    public void PlayShowsTheAdThenTheGirlSelection()
    {
        // The ad stub only writes a line, so the ad shows up as printed text. The play screen and
        // its rate and more buttons then hide, the girl selection shows, and forload is set.
        Assert.Contains("full-screen ad", Printed("Gameplay.OnPlayBttnpress"));
        Assert.False(Shown("Gameplay.playScreen"));
        Assert.False(Shown("Gameplay.ratebtn"));
        Assert.False(Shown("Gameplay.morebtn"));
        Assert.True(Shown("Gameplay.firstScreen"));
        Assert.True(Gameplay.forload);
    }

    /// <summary>
    /// The columns are the tap, the Character_Selection value it must set, her completion image on
    /// the spa screen, and whether the scissors and the straightener are shown; Jasmine, for
    /// example, gives 4 with only the straightener.
    /// </summary>
    [Theory]
    [InlineData("OnNessaPress", 2, "nessa_Complete", true, false)]
    [InlineData("OnAlishaPress", 1, "alisha_Complete", false, false)]
    [InlineData("Onsadgirlpress", 3, "sadgirl_Complete", true, false)]
    [InlineData("Onjasminepress", 4, "jasmine_Complete", false, true)]
    public void ChoosingAGirlOpensTheSpaWithHerAndHerTools(string girl, int selection, string complete, bool scissors, bool straightener)
    {
        Choose(girl);
        Assert.False(Shown("Gameplay.firstScreen"));
        Assert.True(Shown("Gameplay.secondScreen"));
        Assert.True(Shown("Secondscreenplay." + complete));
        Assert.Equal(selection, Gameplay.instance.Character_Selection);
        Assert.Equal(scissors, Shown("Gameplay.Scissor"));
        Assert.Equal(straightener, Shown("Gameplay.hairStrightner"));
    }

    [Fact]
    public void ShampooHeldOnTheHairFillsTheSliderAndReadiesTheShower()
    {
        Choose("OnNessaPress");
        // Screen 640, 360 is the Camera stub's centre, half of 1280 by 720, so the drag lands on
        // the camera's x and y. The shampoo ends at x 0 to three decimals, tilted, with the
        // bubbles sound on.
        Do("Gameplay.Onshampoo 640 360", "wait 1");
        Assert.Equal(0f, Position("Gameplay.shampoo").x, 3);
        Assert.NotEqual(0f, Get("Gameplay.shampoo").transform.rotation.z);
        Assert.True(Sounding("bubbles"));
        // One second fills the slider to between 0.3 and 0.5, so it needs about three seconds.
        // After two more it reads exactly 1, since the Slider stub clamps to 0–1, and only then
        // does the shower turn usable; Hold waits 3 s for this reason.
        Assert.InRange(SliderValue, 0.3f, 0.5f);
        Usable(false, Gameplay.instance.visibility_Shower, "Gameplay.shower");
        Do("wait 2");
        Assert.Equal(1, SliderValue);
        Assert.True(Sparkling("Secondscreenplay.completion_particle_up"));
        Assert.False(Sounding("bubbles"));
        Usable(false, Gameplay.instance.visibility_Shampoo, "Gameplay.shampoo");
        Usable(true, Gameplay.instance.visibility_Shower, "Gameplay.shower");
        Assert.True(Shown("Secondscreenplay.shower_hand"));
    }

    [Fact]
    public void ShowerRainsWashesTheDirtAndReadiesTheDrier()
    {
        Choose("OnNessaPress");
        // Hold fills the shampoo slider first, which the shower needs. A second after the tap, the
        // rain and shower sound run and the dirt and germ images have started to fade.
        Hold("Onshampoo", "shampoo");
        Do("Gameplay.OnShowerPress", "wait 1");
        Assert.True(Sparkling("Gameplay.shower_Rain"));
        Assert.True(Sounding("shower"));
        Assert.True(Animating("Gameplay.bubble_hair"));
        Assert.False(Shown("Secondscreenplay.shower_hand"));
        Assert.True(Colour("Secondscreenplay.dirty_Hair").a < 1);
        Assert.True(Colour("Secondscreenplay.germs").a < 1);
        Usable(true, Gameplay.instance.visibility_HairDrier, "Gameplay.hairDrier");
        // Nessa's lips-down image shows only some time after the shower: not at 1 s, but after 2.1
        // s more.
        Assert.False(Shown("Secondscreenplay.nessa_lipsDown"));
        Do("wait 2.1");
        Assert.True(Shown("Secondscreenplay.nessa_lipsDown"));
    }

    [Fact]
    public void HairDrierDriesTheBubblesAwayAndReadiesTheComb()
    {
        Choose("OnNessaPress");
        Hold("Onshampoo", "shampoo");
        // The drier is dragged right after the shower tap with no wait, and its particles show at
        // once. Three seconds on, the bubbles fade and the comb takes over from the drier.
        Do("Gameplay.OnShowerPress", "Gameplay.OnHairDrier 640 360");
        Assert.True(Shown("Gameplay.hair_Drier_Particle"));
        Do("wait 3");
        Assert.True(Colour("Gameplay.bubble_hair").a < 1);
        Usable(false, Gameplay.instance.visibility_HairDrier, "Gameplay.hairDrier");
        Usable(true, Gameplay.instance.visibility_Comb, "Gameplay.comb");
        // The release names the drier's object for its MOVE script, as Player.Act needs when a
        // script sits on several objects; OnHairdierUP then hides the drier's particles.
        Do("Gameplay.hairDrier:MOVE.Onmilkup", "Gameplay.OnHairdierUP");
        Assert.False(Shown("Gameplay.hair_Drier_Particle"));
    }

    // The comb and the scissors are in RuleTests, with their branches for each girl.

    [Fact]
    public void StraightenerStraightensJasminesHair()
    {
        // Only Jasmine gets the straightener, and it is usable only after the comb, which in turn
        // needs WashAndDry. Three seconds of straightening swap in her straight and curl images
        // and make the dye, magnifier and eyebrows usable.
        Choose("Onjasminepress");
        WashAndDry();
        Hold("OnComb", "comb");
        Do("Gameplay.OnHairStrightner 640 360", "wait 3");
        Assert.True(Shown("Secondscreenplay.jasmine_hair_Down"));
        Assert.True(Animating("Secondscreenplay.jasmine_str_left"));
        Assert.True(Animating("Secondscreenplay.jasmine_cur_left"));
        Usable(true, Gameplay.instance.visibility_HairDye, "Gameplay.hairDye");
        Usable(true, Gameplay.instance.visibilty_magnifier, "Gameplay.magnifier");
        Assert.Equal(1, Gameplay.instance.visibility_eyebrows);
    }

    [Fact]
    public void HairDyeOnTheHairOpensTheColourPanelThatClosesUnchanged()
    {
        Choose("OnAlishaPress");
        WashAndDry();
        Hold("OnComb", "comb");
        // Alisha is the girl whose comb readies the dye; dragging the dye onto the hair opens the
        // colour panel.
        Do("Gameplay.OnHairDye 640 360");
        Assert.True(Shown("Gameplay.color_panel"));
        // The tool is released and given 0.2 s to glide back before the panel's close button;
        // closing without a colour leaves her hair image white.
        Do("Gameplay.hairDye:MOVE.Onmilkup", "wait 0.2", "hairColor.ONhairpanel_close");
        Assert.False(Shown("Gameplay.color_panel"));
        Assert.Equal(new Color(1, 1, 1, 1), Colour("hairColor.alisha_hairDown_Color"));
    }

    [Theory]
    [MemberData(nameof(Colours))]
    public void EachHairColourColoursEveryGirlsHairAndClosesThePanel(string button, byte r, byte g, byte b)
    {
        // No girl is chosen: the brush handler opens the panel from a fresh boot, so each colour
        // button is checked on its own.
        Do("Gameplay.Onhairdyeforbrush");
        Assert.True(Shown("Gameplay.color_panel"));
        Do("hairColor." + button);
        Assert.False(Shown("Gameplay.color_panel"));
        // Every dyed image of each girl, plus the magnifier, takes the colour at once, whoever is
        // chosen.
        var images = "alisha_hairDown_Color nessa_hairDown_Color nessa_hairDowncut_Color nessa_backcut_color nessa_backdown_color sadgirl_hairDown_Color" +
            " sadgirl_haircut_color sadgirl_backdown_color jasmine_hairS_right jasmine_hairS_left jasmine_hairC_right jasmine_hairC_left jasmine_back jasmine_cut magnifier";
        // Color32 converts to Color with each byte over 255f, so Colors are compared with exact
        // float equality; Oncrison's 255, 140, 99 is expected as 1, about 0.549, about 0.388 and
        // alpha 1.
        Assert.All(images.Split(' '), image => Assert.Equal(new Color32(r, g, b, 255), Colour("hairColor." + image)));
    }

    [Fact]
    public void EyebrowsOnceUsableOpenTheirPanelAndShowTheHandTheFirstTime()
    {
        Choose("OnNessaPress");
        // Before any tool has run, the eyebrows tap opens nothing. The scissors later start the
        // eyebrows animation, which the tap stops while opening the panel and hiding the magnifier
        // hand.
        Do("Gameplay.OnEyebrows");
        Assert.False(Shown("EyebrowsColor.color_panel"));
        WashAndDry();
        Hold("OnComb", "comb");
        Hold("Onscissor", "Scissor");
        Assert.True(Animating("Gameplay.Eye_brows_animc"));
        Do("Gameplay.OnEyebrows");
        Assert.True(Shown("EyebrowsColor.color_panel"));
        Assert.False(Animating("Gameplay.Eye_brows_animc"));
        Assert.False(Shown("Secondscreenplay.magifier_hand"));
        // A colour closes the panel and brings up the eyebrows hand. A second colour hides the
        // hand, and closing the panel without a colour shows it again.
        Do("EyebrowsColor.Onorange");
        Assert.False(Shown("EyebrowsColor.color_panel"));
        Assert.True(Shown("Secondscreenplay.eyebrows_hand"));
        Do("Gameplay.OnEyebrows", "EyebrowsColor.OnGreen");
        Assert.False(Shown("Secondscreenplay.eyebrows_hand"));
        Do("Gameplay.OnEyebrows", "EyebrowsColor.Paintscreen_close");
        Assert.False(Shown("EyebrowsColor.color_panel"));
        Assert.True(Shown("Secondscreenplay.eyebrows_hand"));
    }

    [Theory]
    [MemberData(nameof(Colours))]
    public void EachEyebrowColourColoursTheFourGirlsEyebrows(string button, byte r, byte g, byte b)
    {
        // From a fresh boot, a colour button alone sets the eyebrows of all four girls named here
        // and shows the eyebrows hand.
        Do("EyebrowsColor." + button);
        Assert.All(new[] { "jasmine", "mia", "nessa", "alisha" },
            girl => Assert.Equal(new Color32(r, g, b, 255), Colour($"EyebrowsColor.{girl}_eyebrows")));
        Assert.True(Shown("Secondscreenplay.eyebrows_hand"));
    }

    [Fact]
    public void MagnifierFindsTheGermsThatAreTappedAway()
    {
        Choose("OnAlishaPress");
        WashAndDry();
        Hold("OnComb", "comb");
        // Alisha's comb makes the magnifier usable. Dropping it on the hair shows the next button
        // and animates the magnifier, and 1.3 s later the magnifier gives way to the germs panel.
        Do("Gameplay.Onmagnifier 640 360");
        Assert.True(Shown("Gameplay.nextbttn"));
        Assert.True(Animating("Gameplay.magnifier"));
        Do("wait 1.3");
        Assert.False(Shown("Gameplay.magnifier"));
        Assert.True(Shown("Gameplay.germs_kill"));
        Assert.True(Shown("Gameplay.germs_back"));
        // Each tap on germ N sets its animator's kill flag and hides its germs_gN image.
        foreach (var germ in Enumerable.Range(1, 6))
        {
            Do($"germs.Ongerms{germ}");
            Assert.True(Get($"germs.germs{germ}").GetComponent<Animator>().GetBool("kill"));
            Assert.False(Shown($"germs.germs_g{germ}"));
        }
        // After the six, two more taps leave the panel up and a third closes it, hiding its
        // backdrop and putting the magnifier back. The ninth germ tap in all is the one that
        // closes it.
        Do("germs.Ongerms1", "germs.Ongerms2");
        Assert.True(Shown("Gameplay.germs_kill"));
        Do("germs.Ongerms3");
        Assert.False(Shown("Gameplay.germs_kill"));
        Assert.False(Shown("Gameplay.germs_back"));
        Assert.True(Shown("Gameplay.magnifier"));
    }

    [Fact]
    public void GermsPanelOpensAndClosesPuttingTheMagnifierBack()
    {
        // The germs panel handlers work from a fresh boot, with no girl chosen.
        Do("Gameplay.Magnifier_visible");
        Assert.True(Shown("Gameplay.germs_kill"));
        Assert.True(Shown("Gameplay.germs_back"));
        Do("Gameplay.OnmagnifierClose");
        Assert.False(Shown("Gameplay.germs_kill"));
        Assert.False(Shown("Gameplay.germs_back"));
        Assert.True(Shown("Gameplay.magnifier"));
    }

    [Fact]
    public void LettingGoGlidesTheToolBackAsItWas()
    {
        Choose("OnNessaPress");
        var start = Position("Gameplay.shampoo");
        // Released at once, the shampoo swaps Nessa's lips to down; 0.2 s later it is back at its
        // start with unit scale and no rotation. Exact equality holds because the Vector3 stub's
        // MoveTowards returns the target itself once it is within one step.
        Do("Gameplay.Onshampoo 640 360", "Gameplay.shampoo:MOVE.Onmilkup");
        Assert.True(Shown("Secondscreenplay.nessa_lipsDown"));
        Assert.False(Shown("Secondscreenplay.nessa_lipsUp"));
        Do("wait 0.2");
        Assert.Equal(start, Position("Gameplay.shampoo"));
        Assert.Equal(new Vector3(1, 1, 1), Get("Gameplay.shampoo").transform.localScale);
        Assert.Equal(new Quaternion(0, 0, 0, 1), Get("Gameplay.shampoo").transform.rotation);
    }

    [Fact]
    public void NextStageSwapsTheStagesAndPutsTheToolsBack()
    {
        Choose("OnNessaPress");
        var start = Position("Gameplay.shampoo");
        // The second stage shows the shower and hides the dye, sets the parent animator's flag and
        // shows the next button.
        Do("Gameplay.Ondecoration2nd");
        Assert.True(Shown("Gameplay.fornext2"));
        Assert.False(Shown("Gameplay.fornext1"));
        Assert.True(Shown("Gameplay.shower"));
        Assert.False(Shown("Gameplay.hairDye"));
        Assert.True(Get("Gameplay.parent").GetComponent<Animator>().GetBool("parent"));
        Assert.True(Shown("Gameplay.nextbttn"));
        // Screen 100, 600 maps to 5.4 units left and 2.4 up from the camera. Released there in the
        // second stage, the shampoo does not glide home; only Ondecoration brings it back, while
        // switching stages and clearing the parent flag.
        Do("Gameplay.Onshampoo 100 600", "Gameplay.shampoo:MOVE.Onmilkup", "wait 0.2");
        Assert.NotEqual(start, Position("Gameplay.shampoo"));
        Do("Gameplay.Ondecoration");
        Assert.Equal(start, Position("Gameplay.shampoo"));
        Assert.True(Shown("Gameplay.fornext1"));
        Assert.False(Shown("Gameplay.fornext2"));
        Assert.False(Shown("Gameplay.shower"));
        Assert.True(Animating("Gameplay.parent"));
        Assert.False(Get("Gameplay.parent").GetComponent<Animator>().GetBool("parent"));
        Assert.False(Shown("Gameplay.nextbttn"));
        Assert.True(Shown("Gameplay.nextbttn2"));
        // By the Camera stub's mapping, (300 − 640) / 100 = −3.4 and (500 − 360) / 100 = 1.4 units
        // from the camera. The expected point therefore assumes the camera at x = y = 0 and a
        // decoration that follows the pointer exactly.
        Do("Gameplay.OnDecoration 300 500");
        Assert.Equal(new Vector3(-3.4f, 1.4f, 0), Position("Gameplay.decoration"));
        // ring_visible swaps ring1 for ring2, and ring_close swaps them back.
        Do("Gameplay.ring_visible");
        Assert.True(Shown("Gameplay.ring2"));
        Assert.False(Shown("Gameplay.ring1"));
        Do("Gameplay.ring_close");
        Assert.False(Shown("Gameplay.ring2"));
        Assert.True(Shown("Gameplay.ring1"));
    }

    [Fact]
    public void BackLoadsTheSceneAgainOnThePlayScreen()
    {
        Choose("OnNessaPress");
        // Get after the reload returns a different object, which shows the scene was built again
        // rather than reset. forload ends false and the play screen is shown, not the selection or
        // the spa.
        var scene = Get("Gameplay");
        Do("Gameplay.OnbackBttnpress");
        Assert.False(Gameplay.forload);
        Assert.NotSame(scene, Get("Gameplay"));
        Assert.True(Shown("Gameplay.playScreen"));
        Assert.False(Shown("Gameplay.firstScreen"));
        Assert.False(Shown("Gameplay.secondScreen"));
    }

    [Fact]
    public void PaintBookGoesRoundItsPagesAndClosesOntoTheGirlSelection()
    {
        Do("Secondscreenplay.Onpanelbookpaint");
        Assert.True(Shown("Secondscreenplay.paint_book_main"));
        // Each next, with 1.2 s to settle, moves the book on one page and makes the new page's
        // selection image more opaque than the old one's.
        Do("Secondscreenplay.slection1_next", "wait 1.2");
        Assert.False(Shown("Secondscreenplay.paintscreen_1"));
        Assert.True(Shown("Secondscreenplay.paintscreen_2"));
        Assert.True(Colour("Secondscreenplay.paintscreen_selection1").a < Colour("Secondscreenplay.paintscreen_selection2").a);
        // Range(2, 5) taps next on pages 2 to 6, six nexts in all, and the book comes round to
        // page 1 with every other page hidden.
        foreach (var page in Enumerable.Range(2, 5)) Do($"Secondscreenplay.slection{page}_next", "wait 1.2");
        Assert.All(Enumerable.Range(1, 6), page => Assert.Equal(page == 1, Shown($"Secondscreenplay.paintscreen_{page}")));
        // Book 3 hides the canvas and does not bring up the girl selection; closing it shows the
        // canvas again.
        Do("Secondscreenplay.onpaintbook3");
        Assert.True(Shown("Secondscreenplay.paint_book3"));
        Assert.False(Shown("Secondscreenplay.canvas"));
        Assert.False(Shown("Gameplay.firstScreen"));
        Do("Secondscreenplay.onpaintbook3close");
        Assert.False(Shown("Secondscreenplay.paint_book3"));
        Assert.True(Shown("Secondscreenplay.canvas"));
        // The eraser and the default pencil swap which of the two shows, and the default pencil
        // sets Forpaint's black flag.
        Do("Forpaint.Oneraser");
        Assert.True(Shown("Forpaint.Eraser"));
        Assert.False(Shown("Forpaint.Colorpencil_selected"));
        Do("Forpaint.ONDefaultcolor_selected");
        Assert.False(Shown("Forpaint.Eraser"));
        Assert.True(Shown("Forpaint.Colorpencil_selected"));
        Assert.True(Forpaint.instance.black);
        // Closing the book lands on the girl selection with forload set, and with the play screen
        // and its four menu buttons hidden.
        Do("Secondscreenplay.OnpanelbookClose");
        Assert.True(Gameplay.forload);
        Assert.False(Shown("Gameplay.playScreen"));
        Assert.True(Shown("Gameplay.firstScreen"));
        Assert.All(new[] { "soundON", "soundOFF", "ratebtn", "morebtn" }, button => Assert.False(Shown("Gameplay." + button)));
    }
}

/*
 * Checks the scene's scripts against the stub engine, with a fresh scene for each test. The
 * constructor resets the static engine, Add builds a script's object and one object per GameObject
 * field, and the helpers find those objects by their Script.field names. Keys reach scripts
 * through Engine.Frame, while clicks and trigger messages go through SendMessage, with colliders
 * from Other carrying the tag a script compares. The assertions then read activeInHierarchy,
 * positions, or the quit and reload state a frame leaves.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's state is static, as in Unity, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SceneTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this runs before every test; Reset empties both
    /// key sets, so a key held in a test's first frame counts as going down.
    /// </summary>
    public SceneTests()
    {
        Engine.Reset();
    }

    /// <summary>
    /// Single throws when no object or more than one object has the name, so a misspelled or
    /// repeated field name fails the test.
    /// </summary>
    static GameObject Named(string name)
    {
        return Engine.objects.Single(o => o.name == name);
    }

    /// <summary>
    /// An empty list gives an empty array, on which Assert.All passes, as for OffButton's shown
    /// fields.
    /// </summary>
    static GameObject[] Fields(string script, string fields)
    {
        return fields.Split(' ', System.StringSplitOptions.RemoveEmptyEntries).Select(f => Named(script + "." + f)).ToArray();
    }

    static GameObject Add(string script)
    {
        MitlenatchIsland.Add(typeof(BlackberryChange).Assembly.GetType(script));
        return Named(script);
    }

    /// <summary>
    /// A new object named and tagged alike, so each trigger call passes a collider whose tag the
    /// script can compare.
    /// </summary>
    static Collider Other(string tag)
    {
        return new GameObject(tag) { tag = tag }.AddComponent<Collider>();
    }

    [Theory]
    [InlineData("BlackberryChange", "b", "blackberryOn", "blackberryOff")]
    [InlineData("CameraView", "m", "toggleOn toggleOn2", "toggleOff toggleOff2")]
    [InlineData("GullsMap", "g", "gullsOn", "gullsOff")]
    [InlineData("HbbTreatment1", "1", "terrainOn", "terrainOff")]
    [InlineData("HbbTreatment2", "2", "terrainOn", "terrainOff")]
    [InlineData("HbbTreatment3", "3", "terrainOn", "terrainOff")]
    [InlineData("TerrainChange", "v", "terrainOn", "terrainOff")]
    [InlineData("TideLevel", "t", "endTide", "startTide")]
    [InlineData("RainOnOff", "r", "toggleOn", "toggleOff")]
    [InlineData("Uncerta", "u", "toggleOn", "toggleOff")]
    [InlineData("Videos", "i", "toggleOn", "toggleOff")]
    [InlineData("instructionScreen", "i", "startCamera screenOn", "screenOff")]
    [InlineData("StartScreen", "Return", "screenOn", "screenOff")]
    [InlineData("OnVideo", "p", "On", "Off")]
    [InlineData("OffVideo", "o", "On", "Off")]
    [InlineData("VideoOff", "o", "placeholder", "video")]
    [InlineData("ActiveButton", "click", "scenarioOn", "scenarioOff")]
    [InlineData("ButtonControl", "click", "activeHand2", "disableBlackberry0")]
    [InlineData("ExploreButton", "click", "ActivateBlackberry0 ActivateManage0", "DeactivateM1 DeactivateHand DeactivateMow DeactivateBurn DeactivateMB Deactivate")]
    [InlineData("HBB1", "click", "activateBb activeHandTerrain activeHandText", "disableBlackberry")]
    [InlineData("HBB23", "click", "activateBb activeHandTerrain activeHandText", "ifActiveHand disableBlackberry")]
    [InlineData("OffButton", "click", "", "scenarioOff")]
    [InlineData("OnOff", "click", "scenarioOn", "scenarioOff")]
    [InlineData("OnOff1button", "click", "scenarioOn scenario2On", "scenarioOff")]
    [InlineData("OnOff2", "click", "scenarioOn", "scenarioOff scenarioOffH scenarioOffM scenarioOffB scenarioOffMB")]
    [InlineData("OnOffbutton", "click", "scenarioOn scenario2On", "scenarioOff scenario2Off")]
    [InlineData("RefreshButton", "click", "Blackberry0On Canvas0On IntroOn", "Manage1Off Treatment1Off Treatment2Off")]
    [InlineData("Refresh1Button", "click", "OnIntro", "OffManage0 OffManage1 scenarioOffH scenarioOffM scenarioOffB scenarioOffMB")]
    public void KeyOrClickShowsOnAndHidesOff(string script, string input, string on, string off)
    {
        var button = Add(script);
        // Every new object starts active, so the on fields are hidden first to show that the input
        // turns them on, and the off fields stay active to show that it turns them off.
        var shown = Fields(script, on);
        foreach (var o in shown)
        {
            o.SetActive(false);
        }
        if (input == "click")
        {
            button.SendMessage("whenClicked");
        }
        else
        {
            // One frame with that key held runs Start and then Update; the frame before held
            // nothing, so the key counts as down.
            Engine.Frame(input);
        }
        Assert.All(shown, o => Assert.True(o.activeInHierarchy));
        Assert.All(Fields(script, off), o => Assert.False(o.activeInHierarchy));
    }

    [Fact]
    public void ActiveButtonShowsNothingWhileItsTerrainIsInactive()
    {
        var button = Add("ActiveButton");
        Named("ActiveButton.activeTerrain").SetActive(false);
        Named("ActiveButton.scenarioOn").SetActive(false);
        // scenarioOff starts active, so finding it inactive means the click still hid it; only
        // showing scenarioOn is expected to wait on activeTerrain.
        button.SendMessage("whenClicked");
        Assert.False(Named("ActiveButton.scenarioOn").activeInHierarchy);
        Assert.False(Named("ActiveButton.scenarioOff").activeInHierarchy);
    }

    [Theory]
    [InlineData("ButtonControl", "ifActiveHand", "activateMow2", "activateBurn2")]
    [InlineData("HBB1", "ifActiveHand", "activateMowTerrain activateMowText", "activateBurnTerrain activateBurnText")]
    [InlineData("HBB1", "ifActiveHand ifActiveMow ifActiveBurn", "activateMbTerrain activateMbText", "")]
    public void OnlyTheFirstActiveMarkerIsTaken(string script, string inactive, string taken, string passed)
    {
        var button = Add(script);
        // When passed is empty, the joined list ends in a space, which the split drops.
        foreach (var o in Fields(script, inactive + " " + taken + " " + passed))
        {
            o.SetActive(false);
        }
        button.SendMessage("whenClicked");
        Assert.All(Fields(script, taken), o => Assert.True(o.activeInHierarchy));
        Assert.All(Fields(script, passed + " " + inactive), o => Assert.False(o.activeInHierarchy));
        Assert.True(Named(script + ".ifActiveMowburn").activeInHierarchy);
    }

    [Fact]
    public void HBB23SecondClickFallsToTheNextMarker()
    {
        var button = Add("HBB23");
        var mow = Fields("HBB23", "activateMowTerrain activateMowText activateBurnTerrain");
        foreach (var o in mow)
        {
            o.SetActive(false);
        }
        // The first click is expected to leave all three fields hidden; the second shows the two
        // mow fields but not the burn one, and ifActiveMow, active until now, ends hidden.
        button.SendMessage("whenClicked");
        Assert.All(mow, o => Assert.False(o.activeInHierarchy));
        button.SendMessage("whenClicked");
        Assert.True(mow[0].activeInHierarchy && mow[1].activeInHierarchy);
        Assert.False(mow[2].activeInHierarchy);
        Assert.False(Named("HBB23.ifActiveMow").activeInHierarchy);
        Assert.True(Named("HBB23.ifActiveBurn").activeInHierarchy);
    }

    [Fact]
    public void CameraHeightMovesOnEveryFrameHeld()
    {
        Add("CameraHeightFast");
        var camera = Named("CameraHeightFast.playerCamera").transform;
        // Two frames with q held take y from 0 to 0.4, so 0.2 a frame; Assert.Equal rounds both
        // values to 4 decimals.
        Engine.Frame("q");
        Engine.Frame("q");
        Assert.Equal(0.4f, camera.position.y, 4);
        Engine.Frame("e", "LeftShift");
        Assert.Equal(0.3f, camera.position.y, 4);
        // e with LeftShift took y down by 0.1 to 0.3; Mouse0 with q now raises it by 0.4 in one
        // frame.
        Engine.Frame("Mouse0", "q");
        Assert.Equal(0.7f, camera.position.y, 4);
        // These two Mouse1 frames, the first with LeftShift, take y from 0.7 back to 0.4.
        Engine.Frame("Mouse1", "LeftShift");
        Engine.Frame("Mouse1");
        Assert.Equal(0.4f, camera.position.y, 4);
    }

    [Theory]
    [InlineData("ColliderTrigger", "showObject")]
    [InlineData("OutBounds", "boundary")]
    public void OnlyTheHeadShowsAndHides(string script, string field)
    {
        var zone = Add(script);
        var shown = Named(script + "." + field);
        shown.SetActive(false);
        // SendMessage calls the trigger method directly, outside any frame; a collider tagged
        // Player is expected to change nothing.
        zone.SendMessage("OnTriggerEnter", Other("Player"));
        Assert.False(shown.activeInHierarchy);
        zone.SendMessage("OnTriggerEnter", Other("Head"));
        Assert.True(shown.activeInHierarchy);
        zone.SendMessage("OnTriggerExit", Other("Player"));
        Assert.True(shown.activeInHierarchy);
        zone.SendMessage("OnTriggerExit", Other("Head"));
        Assert.False(shown.activeInHierarchy);
    }

    [Fact]
    public void VideoOptionShowsWhileAnyColliderIsInside()
    {
        var zone = Add("VideoOption");
        var prompt = Named("VideoOption.videotrigger");
        prompt.SetActive(false);
        zone.SendMessage("OnTriggerEnter", Other("Player"));
        Assert.True(prompt.activeInHierarchy);
        zone.SendMessage("OnTriggerExit", Other("Player"));
        Assert.False(prompt.activeInHierarchy);
    }

    [Fact]
    public void VideoOnShowsOnlyWithPWhileAColliderStays()
    {
        var zone = Add("VideoOn");
        var video = Named("VideoOn.video");
        video.SetActive(false);
        var head = Other("Head");
        // p goes down before any collider has stayed, and the stay frame holds no key, so neither
        // frame shows the video.
        Engine.Frame("p");
        Engine.Frame(new string[0], () => zone.SendMessage("OnTriggerStay", head));
        Assert.False(video.activeInHierarchy);
        // A frame with no physics step still reads the key.
        Engine.Frame("p");
        Assert.True(video.activeInHierarchy);
        Assert.False(Named("VideoOn.placeholder").activeInHierarchy);
        video.SetActive(false);
        zone.SendMessage("OnTriggerExit", head);
        // The empty frame makes the next p go down again rather than stay held, so the video
        // staying hidden comes from the exit.
        Engine.Frame();
        Engine.Frame("p");
        Assert.False(video.activeInHierarchy);
    }

    [Fact]
    public void TeleportMovesTheObjectTaggedPlayer()
    {
        // The tagged object is made before an untagged one named Player, so moving only Walker
        // shows the tag is followed, not the name.
        var player = new GameObject("Walker") { tag = "Player" };
        new GameObject("Player");
        Add("Teleport");
        Engine.Frame("1");
        Assert.Equal(new Vector3(881f, 3f, 709f), player.transform.position);
        Assert.True(player.activeInHierarchy);
    }

    [Fact]
    public void RestartBuildsTheSceneAnew()
    {
        // LoadScene refuses a scene that is not registered, so the builder that the frame's reload
        // calls is registered here.
        SceneManager.Register("MitlenatchIsland", MitlenatchIsland.Build);
        MitlenatchIsland.Build();
        var old = Engine.objects.ToList();
        // r is expected to ask for a reload, which LoadAsked runs after every Update: it clears
        // Engine.all and calls Build again.
        Engine.Frame("r");
        // GameObject does not override Equals, so Intersect compares references; the names match
        // in order because Build adds the scripts sorted by name.
        Assert.Empty(Engine.objects.Intersect(old));
        Assert.Equal(old.Select(o => o.name), Engine.objects.Select(o => o.name));
        // RainOnOff's Update, also keyed to r, ran on the old objects, so the rebuilt toggleOff is
        // a new object and active.
        Assert.True(Named("RainOnOff.toggleOff").activeInHierarchy);
    }

    [Fact]
    public void QuitAsksToQuitWhileXIsHeld()
    {
        Add("Quit");
        // Reset clears quitAsked before every test, so only this test's frames can set it.
        Engine.Frame("q");
        Assert.False(Application.quitAsked);
        Engine.Frame("x");
        Assert.True(Application.quitAsked);
    }
}

/*
 * Plays each chore round as the player would and checks how it ends: items dragged onto their
 * places with Drag, switches tapped, or a germ effect rubbed with the pointer held down, then the
 * stars, score, lives and the scene the round's buttons open. A round is built from its timer bar
 * (Timer), its places and items (Box, Row) and its result row (Results), all before StartRound,
 * which gives the parts their first frame and presses Play. The Type arrays list each result row
 * in the order that AssertResult and lookups such as results[6] rely on. The second half lets
 * rounds run out with Play(21), 210 frames of 0.1 s, which outlasts the 20 s the bars start with,
 * and checks what partial work earns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// Jobs 9 to 23: the chores, one round each, then the rules the rounds rest on.
public class RoundTests : EngineTest
{
    /// <summary>
    /// The press only sets the pending scene; the Frame completes the load, and only then is the
    /// active name checked.
    /// </summary>
    static void AssertOpens(Action press, string scene)
    {
        press();
        Frame();
        Assert.Equal(scene, SceneManager.GetActiveScene().name);
    }

    // Items of the given tags in a row at y 200, 40 apart.
    static List<T> Row<T>(params string[] tags) where T : MonoBehaviour, new()
    {
        // Item i sits at x -400 + 40i, so the eleventh (i 10) is at (0, 200), the spot a refused
        // item must return to.
        return tags.Select((tag, i) => Box<T>(-400 + 40 * i, 200, tag)).ToList();
    }

    static string[] Tags(string tag, int count)
    {
        return Enumerable.Repeat(tag, count).ToArray();
    }

    // The stars, buttons and time-up panel of each round.
    static readonly Type[] ToysRow = { typeof(star_tu), typeof(star_tu1), typeof(star_tu2), typeof(reset), typeof(mainMenu),
        typeof(Timeup), typeof(LoadScene_BR), typeof(LoadScene_BRPickupToys) };
    /// <summary>
    /// In the seven-type rows results[3] is the retry button, results[4] the main menu and
    /// results[6] the next-scene button; ToysRow adds an eighth, a second scene button, and
    /// CouchRow has two stars and no time-up panel, so its next button is results[4]. AssertResult
    /// tells them apart by name: star_tu first, then time, then the rest as buttons.
    /// </summary>
    static readonly Type[] BedRow = { typeof(star_tu_Bed), typeof(star_tu_Bed1), typeof(star_tu_Bed2), typeof(reset_bed),
        typeof(MainMenu_Bed), typeof(Timeup_bed), typeof(LoadScene) };
    static readonly Type[] UnderTheBedRow = { typeof(Star_tu_UndertheBed), typeof(Star_tu_UndertheBed1), typeof(Star_tu_UndertheBed2),
        typeof(reset_UndertheBed), typeof(MainMenu_UndertheBed), typeof(Timeup_UB), typeof(LoadScene_UB) };
    static readonly Type[] CouchRow = { typeof(Star_tu_fixingcouch), typeof(Star_tu_fixingcouch1), typeof(reset_fixingcouch),
        typeof(MainMenu_FixingCouch), typeof(LoadScene_FC) };
    static readonly Type[] SocksRow = { typeof(Star_tu_SocksPairing), typeof(Star_tu_SocksPairing1), typeof(Star_tu_SocksPairing2),
        typeof(reset_SocksPairing), typeof(MainMenu_SocksPairing), typeof(Timeup_SP), typeof(LoadScene_SP) };
    static readonly Type[] SortingRow = { typeof(Star_tu_SortingClothes), typeof(Star_tu_SortingClothes1), typeof(Star_tu_SortingClothes2),
        typeof(reset_SortingClothes), typeof(MainMenu_SortingClothes), typeof(Timeup_SC), typeof(LoadScene_SC) };
    static readonly Type[] FoldingRow = { typeof(Star_tu_FoldingClothes), typeof(Star_tu_FoldingClothes1), typeof(Star_tu_FoldingClothes2),
        typeof(Reset_FoldingClothes), typeof(MainMenu_FoldingClothes), typeof(Time_up_FoldingClothes), typeof(LoadScene_FoldingClothes) };
    static readonly Type[] GroceriesRow = { typeof(Star_tu_SG), typeof(Star_tu_SG1), typeof(Star_tu_SG2), typeof(Reset_SortingGroceries),
        typeof(MainMenu_SortingGroceries), typeof(Time_up_SG), typeof(LoadScene_SG) };
    static readonly Type[] CleaningRow = { typeof(Star_tu_CleaningTable), typeof(Star_tu_CleaningTable1), typeof(Star_tu_CleaningTable2),
        typeof(Reset_CleaningTable), typeof(MainMenu_CleaningTable), typeof(Time_up_CleaningTable), typeof(LoadScene_CT) };
    static readonly Type[] FridgeRow = { typeof(Star_tu_Fridge), typeof(Star_tu_Fridge1), typeof(Star_tu_Fridge2), typeof(Reset_Fridge),
        typeof(MainMenu_Fridge), typeof(Time_up_Fridge), typeof(LoadScene_Fridge) };
    static readonly Type[] HandWashRow = { typeof(Star_tu_HandWash), typeof(Star_tu_HandWash1), typeof(Star_tu_HandWash2),
        typeof(Reset_HandWash), typeof(MainMenu_HandWash), typeof(Time_up_WashingHands), typeof(LoadScene_HandWash) };
    static readonly Type[] WashFeetRow = { typeof(Star_tu_WashFeet), typeof(Star_tu_WashFeet1), typeof(Star_tu_WashFeet2),
        typeof(Reset_WashFeet), typeof(MainMenu_WashFeet), typeof(Time_up_WashFeet), typeof(LoadScene_WashFeet) };
    static readonly Type[] BrushTeethRow = { typeof(Star_tu_BrushTeeth), typeof(Star_tu_BrushTeeth1), typeof(Star_tu_BrushTeeth2),
        typeof(Reset_BrushTeeth), typeof(MainMenu_BrushTeeth), typeof(Time_up_BrushingTeeth), typeof(LoadScene_BT) };
    static readonly Type[] OrganizingRow = { typeof(Star_tu_Organizing), typeof(Star_tu_Organizing1), typeof(Star_tu_Organizing2),
        typeof(reset_Organizing), typeof(MainMenu_Organizing), typeof(Time_up_Organizing), typeof(LoadScene_OR) };

    [Fact]
    public void Ten_toys_in_the_box_end_the_toy_round_with_three_stars()
    {
        EngineHost.ScenesInBuild.Clear();
        // With this list BedScene is index 1, which the last line of the test checks.
        EngineHost.ScenesInBuild.AddRange(new[] { "PickingUpToys", "BedScene" });
        timer bar = Timer<timer>();
        ToyBox box = Box<ToyBox>(200, 0, size: 100);
        List<items> toys = Row<items>(Tags("items", 11));
        List<MonoBehaviour> results = Results(ToysRow);
        StartRound();

        // The eleventh toy is dropped away from the box first: it goes back to (0, 200) at scale 1
        // and is not counted.
        Drag(toys[10], new Vector3(0, -300));
        Assert.Equal(new Vector3(0, 200).ToString(), toys[10].transform.position.ToString());
        Assert.Equal(1, toys[10].transform.localScale.x);
        foreach (items toy in toys.Take(10))
            Drag(toy, box);
        Frame();

        Assert.Equal(10, timer.count);
        Assert.True(bar.VeryGood.isPlaying);
        Assert.Equal(3, GameControlScript.star);
        // The toy round saves its stars as the score, here 3.
        Assert.Equal(3, PlayerPrefs.GetInt("score"));
        AssertResult(results, 3);
        // Both scene buttons get an empty name and still open BedScene, so the target comes from
        // the button and not the argument; the second press uses a reference kept across the first
        // load.
        AssertOpens(() => ((LoadScene_BR)results[6]).ChangeToScene(""), "BedScene");
        AssertOpens(() => ((LoadScene_BRPickupToys)results[7]).ChangeToScene(""), "BedScene");
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void Three_taps_on_each_bed_switch_make_the_bed_with_three_stars()
    {
        Timer<timer1>();
        Switch bed = Part<Switch>();
        Switch1 pillows = Part<Switch1>();
        List<MonoBehaviour> results = Results(BedRow);
        StartRound();
        // Four taps on each, one more than the round needs; the looks are checked after the
        // fourth, with Switch.switchObjectCount held at 3.
        for (int i = 0; i < 4; i++)
        {
            bed.SwitchAvatar();
            pillows.SwitchAvatar();
        }
        Frame();

        Assert.Equal(new[] { true, false, false, true }, new[] { bed.Bed, bed.Bed4, bed.Bed5, bed.Bed6 }.Select(o => o.activeSelf));
        Assert.Equal(new[] { false, false, true }, new[] { pillows.Bed1, pillows.Bed2, pillows.Bed3 }.Select(o => o.activeSelf));
        Assert.Equal(3, Switch.switchObjectCount);
        AssertResult(results, 3);
        AssertOpens(() => ((LoadScene)results[6]).ChangeToScene(""), "UndertheBedScene");
    }

    [Fact]
    public void Ten_pieces_of_trash_in_the_can_end_the_under_the_bed_round()
    {
        Timer<Timer2>();
        TrashCan can = Box<TrashCan>(200, 0, size: 100);
        // Ten pieces tagged trash plus one tagged items, which the can must refuse.
        List<Trash> trash = Row<Trash>(Tags("trash", 10).Append("items").ToArray());
        List<MonoBehaviour> results = Results(UnderTheBedRow);
        StartRound();

        // The items-tagged piece leaves the count at 0 and goes back to y 200.
        Drag(trash[10], can);
        Assert.Equal(0, Timer2.count);
        Assert.Equal(200, trash[10].transform.position.y);
        foreach (Trash piece in trash.Take(10))
            Drag(piece, can);
        Frame();

        Assert.Equal(10, Timer2.count);
        Assert.Equal(3, GameControlScript.star);
        Assert.Equal(1, PlayerPrefs.GetInt("score"));
        AssertResult(results, 3);
        AssertOpens(() => ((LoadScene_UB)results[6]).ChangeToScene(""), "SELECT AREA");
    }

    static List<MonoBehaviour> CouchPlaces(out List<pillow> pillows)
    {
        Timer<Timer3>();
        pillows = Row<pillow>("pillow", "pillow1", "pillow2");
        // Catcher i sits at x 100i with a 50-wide box; pillow i is meant for catcher i.
        return new[] { typeof(pillowcatcher), typeof(pillowcatcher1), typeof(pillowcatcher2) }
            .Select((type, i) => Box(type, 100 * i, 0, size: 50)).ToList();
    }

    [Fact]
    public void Three_pillows_in_place_fix_the_couch_at_once()
    {
        List<MonoBehaviour> catchers = CouchPlaces(out List<pillow> pillows);
        List<MonoBehaviour> results = Results(CouchRow);
        StartRound();

        // Pillow 0 on catcher 1 is a wrong place, so pillowBool1 stays false.
        Drag(pillows[0], catchers[1]);
        Assert.False(pillowcatcher1.pillowBool1);
        for (int i = 0; i < 3; i++)
            Drag(pillows[i], catchers[i]);
        Frame();

        // Placing all three ends the round at once, with timeLeft at 0.
        Assert.Equal(0, Timer3.timeLeft);
        Assert.Equal(3, GameControlScript.star);
        Assert.Equal(1, PlayerPrefs.GetInt("score"));
        // CouchRow has only two star types, so a three-star result shows both.
        AssertResult(results, 2);
        AssertOpens(() => ((LoadScene_FC)results[4]).ChangeToScene(""), "LivingRoomPickupTrash");
    }

    [Fact]
    public void Living_room_trash_and_toys_end_the_round_and_retry_reloads_it()
    {
        // Opening the scene by name lets the retry button reload it at the end.
        Open("LivingRoomPickupTrash");
        Timer<Timer4>();
        TrashCan1 can = Box<TrashCan1>(200, 0, size: 100);
        ToyBox1 box = Box<ToyBox1>(-200, -200, size: 100);
        List<Trash> trash = Row<Trash>(Tags("trash", 5));
        // Six toys are made and the first is dropped from the list, leaving five; with five trash
        // pieces the count reaches 10.
        List<items> toys = Row<items>(Tags("items", 6)).Skip(1).ToList();
        // This row has only a retry button and a time-up panel, so AssertResult checks positions
        // and no stars.
        List<MonoBehaviour> results = Results(typeof(reset_LRpickuptrash), typeof(Timeup_LRpickuptrash));
        StartRound();

        foreach (Trash piece in trash)
            Drag(piece, can);
        foreach (items toy in toys)
            Drag(toy, box);
        Frame();

        Assert.Equal(10, Timer4.count);
        Assert.Equal(0, Timer4.timeLeft);
        Assert.Equal(3, GameControlScript.star);
        Assert.Equal(1, PlayerPrefs.GetInt("score"));
        AssertResult(results, 0);
        AssertOpens(((reset_LRpickuptrash)results[0]).resetscene, "LivingRoomPickupTrash");
        // The reload cleared the old scene's objects, so the can made before it is gone.
        Assert.False(can);
    }

    static List<MonoBehaviour> SockPlaces()
    {
        Timer<Timer5>();
        // Sock place i is at x 60i with a 30-wide box.
        return new[] { typeof(sock), typeof(sock1), typeof(sock2), typeof(sock3), typeof(sock4) }
            .Select((type, i) => Box(type, 60 * i, 0, size: 30)).ToList();
    }

    [Fact]
    public void Five_socks_on_their_pairs_end_the_sock_round_with_three_stars()
    {
        List<MonoBehaviour> places = SockPlaces();
        List<sockItem> socks = Row<sockItem>("sock", "Sock1", "sock2", "sock3", "Sock4", "sock1");
        List<MonoBehaviour> results = Results(SocksRow);
        StartRound();

        // The sixth sock is dropped on the first place first, and sock.sockCount must stay false.
        Drag(socks[5], places[0]);
        Assert.False(sock.sockCount);
        for (int i = 0; i < 5; i++)
            Drag(socks[i], places[i]);
        Frame();

        Assert.Equal(3, GameControlScript.star);
        AssertResult(results, 3);
        AssertOpens(() => ((LoadScene_SP)results[6]).ChangeToScene(""), "SortingClothesScene");
    }

    [Fact]
    public void Clothes_sorted_by_colour_end_the_sorting_round()
    {
        Timer<Timer6>();
        colored_basket colored = Box<colored_basket>(200, 0, size: 100);
        white_basket white = Box<white_basket>(-200, -100, size: 100);
        List<items> clothes = Row<items>(Tags("colored_clothes", 5).Concat(Tags("white_clothes", 6)).ToArray());
        List<MonoBehaviour> results = Results(SortingRow);
        StartRound();

        // A white piece in the colored basket does not count.
        Drag(clothes[10], colored);
        Assert.Equal(0, Timer6.count);
        foreach (items piece in clothes.Take(10))
            Drag(piece, piece.tag == "white_clothes" ? white : colored);
        Frame();

        Assert.Equal(10, Timer6.count);
        AssertResult(results, 3);
        AssertOpens(() => ((LoadScene_SC)results[6]).ChangeToScene(""), "FoldingClothes");
    }

    [Fact]
    public void Every_piece_folded_ends_the_folding_round()
    {
        Timer<Timer_FoldingClothes>();
        Switch_FlodingClothes brown = Part<Switch_FlodingClothes>();
        Switch_FlodingClothes_blue blue = Part<Switch_FlodingClothes_blue>();
        Switch_FlodingClothes_red red = Part<Switch_FlodingClothes_red>();
        Switch_FlodingClothes_white white = Part<Switch_FlodingClothes_white>();
        List<MonoBehaviour> results = Results(FoldingRow);
        StartRound();
        for (int i = 0; i < 3; i++)
        {
            brown.SwitchAvatar();
            blue.SwitchAvatar();
            red.SwitchAvatar();
            white.SwitchAvatar();
            // One frame after each pass of taps, three taps per switch in all.
            Frame();
        }

        Assert.Equal(new[] { false, false, true }, new[] { brown.brown, brown.brown1, brown.brown2 }.Select(o => o.activeSelf));
        Assert.True(red.red3.activeSelf);
        Assert.True(white.white2.activeSelf && blue.blue2.activeSelf);
        Assert.True(Timer_FoldingClothes.timeLeftBool);
        Assert.Equal(3, GameControlScript.star);
        Assert.Equal(3, PlayerPrefs.GetInt("score"));
        // The third star asks for three folds of every piece; brown, blue and white have two.
        AssertResult(results, 2);
        // The retry button is expected to stay active once the round has ended.
        Assert.True(results[3].gameObject.activeSelf);
        AssertOpens(() => ((LoadScene_FoldingClothes)results[6]).ChangeToScene(""), "SELECT AREA");
    }

    static readonly Type[] shelves = { typeof(Groceries), typeof(Groceries1), typeof(Groceries2), typeof(Groceries3), typeof(Groceries4),
        typeof(Groceries5), typeof(Groceries6), typeof(Groceries7), typeof(Groceries8), typeof(Groceries9) };

    // Each grocery but the one at index left dropped on its place, after one dropped on the wrong
    // place has gone back.
    static void PutGroceriesAway(int left = -1)
    {
        // Shelf place i is at (-400 + 40i, 0), straight below grocery i of the row, and each
        // grocery's tag is its place's type name.
        List<MonoBehaviour> shelf = shelves.Select((type, i) => Box(type, -400 + 40 * i, 0, size: 30)).ToList();
        // Index 10 is a second Groceries1, dropped on the Groceries place to check that a wrong
        // drop goes back to y 200.
        List<items> groceries = Row<items>(shelves.Select(p => p.Name).Append("Groceries1").ToArray());
        // StartRound runs inside, so callers make the timer and the result row before calling.
        StartRound();
        Drag(groceries[10], shelf[0]);
        Assert.False(Groceries.GroceriesCount);
        Assert.Equal(200, groceries[10].transform.position.y);
        for (int i = 0; i < 10; i++)
            if (i != left)
                Drag(groceries[i], shelf[i]);
        Frame();
    }

    [Fact]
    public void Every_grocery_on_its_place_ends_the_sorting_groceries_round()
    {
        Timer<Timer7>();
        List<MonoBehaviour> results = Results(GroceriesRow);
        PutGroceriesAway();

        Assert.True(Groceries9.GroceriesCount9);
        Assert.Equal(3, GameControlScript.star);
        AssertResult(results, 3);
        AssertOpens(() => ((LoadScene_SG)results[6]).ChangeToScene(""), "CleaningTableScene");
    }

    [Fact]
    public void Table_trash_in_its_can_ends_the_cleaning_round_and_the_dust_is_tapped_away()
    {
        Timer<Timer_CleaningTable>();
        TableTrashCan can = Box<TableTrashCan>(200, 0, size: 100);
        List<TableTrash> trash = Row<TableTrash>(Tags("table trash", 10));
        // The duster keeps the default tag and, dropped away from its start, must go back to x
        // -300.
        Duster duster = Box<Duster>(-300, -200);
        DustFader dust = Part<DustFader>();
        List<MonoBehaviour> results = Results(CleaningRow);
        StartRound();

        Drag(duster, new Vector3(0, -100));
        Assert.Equal(-300, duster.transform.position.x);
        // Four taps clear the four dust spots; a fifth after the frame must not lift dustCount
        // past 4.
        dust.DustDestroy();
        dust.DustDestroy1();
        dust.DustDestroy2();
        dust.DustDestroy3();
        Frame();
        dust.DustDestroy();
        Assert.Equal(4, DustFader.dustCount);
        Assert.False(dust.dustObject || dust.dustObject3);
        foreach (TableTrash piece in trash)
            Drag(piece, can);
        Frame();

        Assert.Equal(10, Timer_CleaningTable.count);
        AssertResult(results, 3);
        AssertOpens(() => ((LoadScene_CT)results[6]).ChangeToScene(""), "FridgeScene");
    }

    [Fact]
    public void Every_grocery_on_its_shelf_fills_the_fridge()
    {
        Timer<Timer_Fridge>();
        List<MonoBehaviour> results = Results(FridgeRow);
        PutGroceriesAway();

        Assert.Equal(3, GameControlScript.star);
        AssertResult(results, 3);
        AssertOpens(() => ((LoadScene_Fridge)results[6]).ChangeToScene(""), "SELECT AREA");
    }

    // Rubs the effect with the pointer held down, lets go, then lets its germs go and the round end.
    static List<MonoBehaviour> Rub(Type effectType, Type[] results)
    {
        // Each effect type passed in is used through WashFeetEffect's maskPrefab and Germreveal.
        WashFeetEffect effect = (WashFeetEffect)Part(effectType);
        effect.maskPrefab = Make("Soap");
        effect.maskPrefab.tag = "mask";
        List<MonoBehaviour> row = Results(results);
        StartRound();
        // Holding the pointer at (10, 20) for over a second rubs; Skip(1) leaves out the first
        // mask found, taken as the prefab, and each other mask must sit at (10, 20) with z 10.
        EngineHost.PointerDown(new Vector3(10, 20));
        Frame();
        Play(1);
        Assert.All(GameObject.FindGameObjectsWithTag("mask").Skip(1), m => Assert.Equal(new Vector3(10, 20, 10).ToString(), m.transform.position.ToString()));
        Assert.False(WashFeetEffect.Germreveal);
        // Once the pointer is let go, a second of play adds no masks.
        EngineHost.PointerUp();
        Frame();
        int masks = GameObject.FindGameObjectsWithTag("mask").Length;
        Play(1);
        Assert.Equal(masks, GameObject.FindGameObjectsWithTag("mask").Length);
        // 29 more seconds bring the total to about 31.3 s (0.1 + 0.1 + 1 + 0.1 + 1 + 29); by then
        // the effect object is gone, only the prefab mask is left and the germs are revealed.
        Play(29);

        Assert.False(effect);
        Assert.Single(GameObject.FindGameObjectsWithTag("mask"));
        Assert.True(WashFeetEffect.Germreveal);
        AssertResult(row, 3);
        Assert.Equal(1, PlayerPrefs.GetInt("score"));
        return row;
    }

    [Fact]
    public void Hands_rubbed_until_the_germs_are_gone_end_the_hand_wash_round()
    {
        // maxTime1 is raised to 40 before Rub's roughly 31 s of play.
        Timer<Timer_HandWash>().maxTime1 = 40;
        List<MonoBehaviour> results = Rub(typeof(HandWashEffect), HandWashRow);
        AssertOpens(() => ((LoadScene_HandWash)results[6]).ChangeToScene(""), "WashingFeet");
    }

    [Fact]
    public void Feet_rubbed_until_the_germs_are_gone_end_the_wash_feet_round()
    {
        Timer<Timer_WashFeet>().maxTime1 = 40;
        List<MonoBehaviour> results = Rub(typeof(WashFeetEffect), WashFeetRow);
        AssertOpens(() => ((LoadScene_WashFeet)results[6]).ChangeToScene(""), "SELECT AREA");
    }

    [Fact]
    public void Teeth_brushed_until_the_germs_are_gone_end_the_brush_teeth_round()
    {
        Timer<Timer_BrushTeeth>().maxTime1 = 40;
        List<MonoBehaviour> results = Rub(typeof(GermEffect), BrushTeethRow);
        AssertOpens(() => ((LoadScene_BT)results[6]).ChangeToScene(""), "WashingHands");
    }

    [Fact]
    public void Every_desk_item_in_its_place_ends_the_organizing_round()
    {
        Timer<Timer_Organizing>();
        drawer desk = Part<drawer>();
        penCase pens = Box<penCase>(0, 0, size: 40);
        laptop screen = Box<laptop>(100, 0);
        lamp light = Box<lamp>(200, 0);
        trashcanorganizing bin = Box<trashcanorganizing>(300, 0);
        organize shelf = Box<organize>(400, 0, "item");
        shelf.gameObject.AddComponent<OrganizeItem>();
        // Row positions run from the pen at x -400 to organize at -160; lamp is index 4, organize
        // index 6.
        List<OrganizeItem> things = Row<OrganizeItem>("pen", "pencil", "scissors", "laptop", "lamp", "trashcan", "organize");
        List<MonoBehaviour> results = Results(OrganizingRow);
        StartRound();

        // The lamp on the laptop place is refused: laptopBool stays false and the lamp goes back
        // to y 200.
        Drag(things[4], screen);
        Assert.False(laptop.laptopBool);
        Assert.Equal(200, things[4].transform.position.y);
        Drag(things[6], shelf);
        Frame();
        Assert.Equal(1, timer.count);
        // The drawer is removed before the pen things are dragged, and both its objects are
        // checked gone at the end.
        desk.DrawerDestroy();
        // Pen, pencil and scissors go to the pen case; the laptop, lamp and trash can go to their
        // own places.
        Component[] placesFor = { pens, pens, pens, screen, light, bin };
        for (int i = 0; i < 6; i++)
            Drag(things[i], placesFor[i]);
        Frame();

        Assert.False(desk.drawerObject || desk.gameObject1);
        Assert.True(penCase.penBool && penCase.pencilBool && penCase.scissorsBool);
        Assert.Equal(3, GameControlScript.star);
        AssertResult(results, 3);
        AssertOpens(() => ((LoadScene_OR)results[6]).ChangeToScene(""), "SELECT AREA");
    }

    // The rules the rounds rest on.

    [Theory]
    [InlineData(4, 0, 2)]
    [InlineData(8, 2, 3)]
    public void A_toy_round_that_runs_out_shows_the_stars_its_toys_earned(int toysPut, int stars, int health)
    {
        Timer<timer>();
        ToyBox box = Box<ToyBox>(200, 0, size: 100);
        List<items> toys = Row<items>(Tags("items", toysPut));
        // The menu part joins the row as one more button checked at y -92.
        List<MonoBehaviour> results = Results(ToysRow).Concat(Results(typeof(menu))).ToList();
        StartRound();
        foreach (items toy in toys)
            Drag(toy, box);
        // 21 s outlasts the 20 s bar. Rows: 4 toys earn no star and cost a life (3 to 2); 8 toys
        // earn two stars and keep all three lives; the score equals the stars.
        Play(21);

        Assert.Equal(toysPut, timer.count);
        AssertResult(results, stars);
        Assert.Equal(stars, PlayerPrefs.GetInt("score"));
        Assert.Equal(health, GameControlScript.health);
    }

    [Fact]
    public void A_toy_pulled_off_the_box_before_it_is_let_go_goes_back()
    {
        Timer<timer>();
        ToyBox box = Box<ToyBox>(200, 0, size: 100);
        items toy = Box<items>(-300, 200, "items");
        StartRound();
        EngineHost.PointerDown(toy.transform.position);
        toy.beginDrag();
        Frame();
        // Picking up doubles the scale; over the box collision is set, pulled off it clears, so
        // letting go returns the toy to (-300, 200) at scale 1.
        Assert.Equal(2, toy.transform.localScale.x);
        EngineHost.PointerMove(box.transform.position);
        toy.drag();
        Frame();
        Assert.True(toy.collision);
        EngineHost.PointerMove(new Vector3(0, -300));
        toy.drag();
        Frame();
        Assert.False(toy.collision);
        EngineHost.PointerUp();
        toy.drop();
        Frame();

        Assert.Equal(0, timer.count);
        Assert.Equal(new Vector3(-300, 200).ToString(), toy.transform.position.ToString());
        Assert.Equal(1, toy.transform.localScale.x);
    }

    [Fact]
    public void Retry_replays_the_round_and_main_menu_opens_the_area_menu()
    {
        List<MonoBehaviour> results = null;
        // The handler builds the timer and result row on each load, as a scene would; FinishLoad
        // clears the host before raising sceneLoaded, so these parts survive.
        SceneManager.sceneLoaded += (scene, mode) =>
        {
            Timer<timer>();
            results = Results(ToysRow);
        };
        Open("PickingUpToys");
        StartRound();
        Play(21);
        AssertResult(results, 0);

        // first keeps the old row, since the handler replaces results on the reload.
        List<MonoBehaviour> first = results;
        AssertOpens(((reset)first[3]).resetscene, "PickingUpToys");
        Assert.NotSame(first, results);
        Frame();
        // After the reload the bar is back at 20 s and the first star sits at y -509, off the star
        // row at 84.
        Assert.Equal(20, timer.timeLeft);
        Assert.Equal(-509, Field(results[0], "starTu").transform.localPosition.y);
        AssertOpens(() => ((mainMenu)results[4]).ChangeToScene(""), "SELECT AREA");
    }

    [Fact]
    public void A_bed_round_that_runs_out_shows_a_star_for_each_look_both_switches_reached()
    {
        Timer<timer1>();
        Switch bed = Part<Switch>();
        Switch1 pillows = Part<Switch1>();
        List<MonoBehaviour> results = Results(BedRow);
        StartRound();
        // Two taps on each switch reach the second look on both, worth two stars and a score of 2.
        bed.SwitchAvatar();
        bed.SwitchAvatar();
        pillows.SwitchAvatar();
        pillows.SwitchAvatar();
        Play(21);

        AssertResult(results, 2);
        Assert.Equal(2, GameControlScript.star);
        Assert.Equal(2, PlayerPrefs.GetInt("score"));
    }

    [Fact]
    public void A_couch_round_that_runs_out_gives_a_star_for_each_pillow_in_place()
    {
        List<MonoBehaviour> catchers = CouchPlaces(out List<pillow> pillows);
        List<MonoBehaviour> results = Results(CouchRow);
        StartRound();
        // Only the third pillow is placed, worth one star.
        Drag(pillows[2], catchers[2]);
        Play(21);

        Assert.Equal(1, GameControlScript.star);
        AssertResult(results, 1);
    }

    [Theory]
    [InlineData(new[] { 0, 1, 2 }, 2, 1)]
    [InlineData(new[] { 0, 1, 2, 3 }, 2, 0)]
    [InlineData(new[] { 1, 3 }, 1, 0)]
    public void A_sock_round_that_runs_out_gives_two_stars_for_three_or_four_pairs_and_one_for_two(int[] pairs, int stars, int score)
    {
        List<MonoBehaviour> places = SockPlaces();
        // Place 0 takes the tag sock and place i the tag "sock" + i. Rows: places 0 to 2 give two
        // stars and score 1; places 0 to 3 two stars and score 0; places 1 and 3 one star and
        // score 0.
        List<sockItem> socks = Row<sockItem>(pairs.Select(i => i == 0 ? "sock" : "sock" + i).ToArray());
        List<MonoBehaviour> results = Results(SocksRow);
        StartRound();
        for (int i = 0; i < pairs.Length; i++)
            Drag(socks[i], places[pairs[i]]);
        Play(21);

        AssertResult(results, stars);
        Assert.Equal(score, PlayerPrefs.GetInt("score"));
    }

    // Trash under the bed, clothes sorted or table trash, put away before the bar empties.
    public static readonly TheoryData<Type, Type, Type, string, Type[]> CountedRounds = new TheoryData<Type, Type, Type, string, Type[]>
    {
        { typeof(Timer2), typeof(TrashCan), typeof(Trash), "trash", UnderTheBedRow },
        { typeof(Timer6), typeof(colored_basket), typeof(items), "colored_clothes", SortingRow },
        { typeof(Timer_CleaningTable), typeof(TableTrashCan), typeof(TableTrash), "table trash", CleaningRow },
    };

    [Theory]
    [MemberData(nameof(CountedRounds))]
    public void A_counted_round_that_runs_out_costs_a_life_below_five_and_gives_two_stars_for_eight(Type timerType, Type placeType,
        Type itemType, string tag, Type[] row)
    {
        // The round of eight keeps the life that the round of three lost.
        foreach ((int put, int stars, int health, int score) in new[] { (3, 0, 2, 0), (8, 2, 2, 1) })
        {
            // Statics go back to their first values only in the test constructor, so health
            // carries from the first pass into the second.
            EngineHost.Reset();
            Timer(timerType);
            MonoBehaviour place = Box(placeType, 200, 0, size: 100);
            // Item i sits at (-400 + 40i, 200), all with the round's tag.
            List<MonoBehaviour> things = Enumerable.Range(0, put).Select(i => Box(itemType, -400 + 40 * i, 200, tag)).ToList();
            List<MonoBehaviour> results = Results(row);
            StartRound();
            foreach (MonoBehaviour thing in things)
                Drag(thing, place);
            // 21 s outlasts the 20 s bar; 3 items earn no star and cost a life, 8 earn two stars.
            Play(21);

            AssertResult(results, stars);
            Assert.Equal(health, GameControlScript.health);
            Assert.Equal(score, PlayerPrefs.GetInt("score"));
        }
    }

    // Nine groceries on their places, all but Groceries5's, or all but the first in the fridge.
    public static readonly TheoryData<Type, Type[], int> NineGroceries = new TheoryData<Type, Type[], int>
    {
        { typeof(Timer7), GroceriesRow, 5 }, { typeof(Timer_Fridge), FridgeRow, 0 },
    };

    [Theory]
    [MemberData(nameof(NineGroceries))]
    public void Nine_groceries_in_place_give_two_stars(Type timerType, Type[] row, int left)
    {
        Timer(timerType);
        List<MonoBehaviour> results = Results(row);
        // With nine placed the round ends with two stars and health stays at 3.
        PutGroceriesAway(left);
        Play(21);

        Assert.Equal(2, GameControlScript.star);
        AssertResult(results, 2);
        Assert.Equal(3, GameControlScript.health);
    }

    [Fact]
    public void A_desk_round_with_the_pen_case_filled_and_the_laptop_put_away_gives_two_stars()
    {
        Timer<Timer_Organizing>();
        penCase pens = Box<penCase>(0, 0, size: 40);
        laptop screen = Box<laptop>(100, 0);
        List<OrganizeItem> things = Row<OrganizeItem>("pen case", "pen", "pencil", "scissors", "laptop");
        List<MonoBehaviour> results = Results(OrganizingRow);
        StartRound();
        Drag(things[0], pens);
        Play(1);
        // A second after the drop the pen case item sits at (0, 10), just above the pen case
        // place, which itself stays at (0, 0).
        Assert.Equal(new Vector3(0, 10).ToString(), things[0].transform.position.ToString());
        Assert.Equal(new Vector3(0, 0).ToString(), pens.transform.position.ToString());
        for (int i = 1; i < 4; i++)
            Drag(things[i], pens);
        // With the pen case filled and the laptop put away, and the lamp and trash can left, the
        // round is worth two stars.
        Drag(things[4], screen);
        Play(21);

        Assert.Equal(2, GameControlScript.star);
        AssertResult(results, 2);
    }

    [Fact]
    public void A_groceries_round_with_nothing_put_away_costs_a_life_and_gives_no_star()
    {
        Timer<Timer7>();
        List<MonoBehaviour> results = Results(GroceriesRow);
        StartRound();
        // Nothing put away: no star, and health falls from 3 to 2.
        Play(21);

        AssertResult(results, 0);
        Assert.Equal(2, GameControlScript.health);
    }

    [Fact]
    public void Hands_still_dirty_when_the_bar_empties_give_no_star()
    {
        Timer<Timer_HandWash>();
        HandWashEffect effect = Part<HandWashEffect>();
        effect.maskPrefab = Make("Soap");
        List<MonoBehaviour> results = Results(HandWashRow);
        StartRound();
        // The pointer stays down for the whole 21 s with an untagged mask prefab; the effect is
        // still there when the bar empties, and no star shows.
        EngineHost.PointerDown(new Vector3(10, 20));
        Play(21);

        Assert.True(effect);
        AssertResult(results, 0);
    }

    /// <summary>
    /// Each round's timer with its result row; the fridge row gains ChangeScene, which AssertResult
    /// checks as a button at y -92.
    /// </summary>
    public static readonly TheoryData<Type, Type[]> Rounds = new TheoryData<Type, Type[]>
    {
        { typeof(timer1), BedRow }, { typeof(Timer2), UnderTheBedRow }, { typeof(Timer3), CouchRow }, { typeof(Timer5), SocksRow },
        { typeof(Timer6), SortingRow }, { typeof(Timer_FoldingClothes), FoldingRow }, { typeof(Timer_CleaningTable), CleaningRow },
        { typeof(Timer_Fridge), FridgeRow.Append(typeof(ChangeScene)).ToArray() }, { typeof(Timer_WashFeet), WashFeetRow },
        { typeof(Timer_BrushTeeth), BrushTeethRow }, { typeof(Timer_Organizing), OrganizingRow },
    };

    [Theory]
    [MemberData(nameof(Rounds))]
    public void A_round_that_runs_out_with_nothing_done_shows_no_star_and_its_result_row(Type timerType, Type[] row)
    {
        Timer(timerType);
        List<MonoBehaviour> results = Results(row);
        StartRound();
        Play(21);

        AssertResult(results, 0);
    }

    /// <summary>
    /// Eight timer types whose bars must stand still with no life left.
    /// </summary>
    static readonly Type[] livesTimers = { typeof(timer1), typeof(Timer2), typeof(Timer3), typeof(Timer4), typeof(Timer5),
        typeof(Timer7), typeof(Timer_BrushTeeth), typeof(Timer_WashFeet) };

    [Fact]
    public void With_no_life_left_the_rounds_timers_stand_still()
    {
        // Each is added bare, without the Image and sound that the Timer helper adds.
        foreach (Type type in livesTimers)
            Make(type.Name).AddComponent(type);
        GameControlScript.health = 0;
        StartRound();
        Play(1);

        // After a second of play each static timeLeft is still the 20 it starts at.
        Assert.All(livesTimers, t => Assert.Equal(20f, t.GetField("timeLeft").GetValue(null)));
    }
}

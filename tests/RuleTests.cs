/*
 * Checks the conditions behind each job rather than the jobs themselves: which earlier steps open
 * a panel or a permission, which inputs the scripts refuse, and which counts on the shared Score
 * do or don't move.
 */
using Xunit;

// The rules the jobs rest on: the questioning stages, the court's grounds, wiretap permissions,
// line-up order, expert pairs and the searches' permissions.
public class RuleTests : SceneTest
{
	[Fact]
	public void QuestioningStagesFollowTheCase()
	{
		dopros room = scene.Get<dopros>();
		Question("104");
		Shown(room.OprosKulakov);
		Question("115");
		Question("104");
		Question("102");
		Shown(room.Klimov, room.OprosKulakov3, room.OprosBurovAN3);
		// Reaching the third BurovAN stage hides the first two panels.
		Hidden(room.OprosBurovAN, room.OprosBurovAN2);

		Grounds();
		Decide("501", "104");
		Ask("obisk", "NumObj", "OBISK_RESULT", "104");
		// The search of 104 opens the fourth stages; 106's second stage replaces its first.
		Question("104");
		Question("106");
		Question("102");
		Shown(room.OprosKulakov4, room.OprosMishina2, room.OprosBurovAN4);
		Hidden(room.OprosMishina);

		Examine("213", "0");
		Question("104");
		Question("102");
		Shown(room.OprosKulakov5, room.OprosBurovAN5);
	}

	[Fact]
	public void GoshokovsSecondQuestioningOpensAfterSomova()
	{
		dopros room = scene.Get<dopros>();
		Question("108");
		Shown(room.OprosGoshokov);
		Question("118");
		// The second Goshokov stage opens only once 118 and 307 have been questioned.
		Question("307");
		Shown(room.OprosSomova, room.OprosGoshokov2);
	}

	[Fact]
	public void OlderPanelSetStopsAtTheFourthKulakovStage()
	{
		ChoiceObject room = scene.Get<ChoiceObject>();
		Ask("ChoiceObject", "NumObj", "Opros", "115");
		Ask("ChoiceObject", "NumObj", "Opros", "104");
		Ask("ChoiceObject", "NumObj", "Opros", "102");
		Shown(room.Klimov, room.OprosKulakov3, room.OprosBurovAN3);
		Examine("213", "0");
		// After the knife exam the older set shows no fifth Kulakov panel: only the typed field
		// changes.
		Assert.Equal(new[] { "ChoiceObject.NumObj: 104" }, Ask("ChoiceObject", "NumObj", "Opros", "104"));
	}

	[Fact]
	public void CourtNeedsMoreThanTwoGroundsToSearchKulakov()
	{
		Ask("ChoiceObjOtog", "NumObj", "Otog", "104");
		Hidden(scene.Get<ChoiceObjOtog>().OtogKulakov, scene.Get<ChoiceObjOtog>().Result_Negative);
		LineUp("114", "104");
		// The photo request and the line-up count one ground each; two are still refused, and the
		// wiretap result on 102 adds the third.
		Assert.Equal(2, scene.Get<Score>().OsnovanyaKulakov);
		Assert.Equal("В ПРОИЗВОДСТВЕ ОБЫСКА ОТКАЗАТЬ", Decide("501", "104"));
		Decide("603", "102");
		Ask("Justice_Proverka", "NumObj", "Proverka", "102");
		Assert.Equal("РАЗРЕШИТЬ ПРОИЗВОДСТВО ОБЫСКА", Decide("501", "104"));
	}

	[Fact]
	public void WiretapPermissionBelongsToOnePersonAndIsUsedUp()
	{
		Justice_Proverka wiretap = scene.Get<Justice_Proverka>();
		Ask("Justice_Proverka", "NumObj", "Proverka", "104");
		Shown(wiretap.fault);
		// Hidden by hand so the next Shown reflects a new fault, not this one.
		wiretap.fault.SetActive(false);

		Assert.Equal("ОТКАЗАТЬ В ПРОВЕДЕНИИ ОРМ ПРОСЛУШИВАНИЕ ТЕЛЕФОННЫХ ПЕРЕГОВОРОВ", Decide("603", "109"));
		Decide("603", "103");
		// The decision on 103 does not cover 109, and checking 103 itself gives result_null
		// without moving pJusticeBurovNP.
		Ask("Justice_Proverka", "NumObj", "Proverka", "109");
		Shown(wiretap.fault);
		Hidden(wiretap.result_null);
		Ask("Justice_Proverka", "NumObj", "Proverka", "103");
		Shown(wiretap.result_null);
		Assert.Equal(0, scene.Get<Score>().pJusticeBurovNP);

		Decide("603", "104");
		Ask("Justice_Proverka", "NumObj", "Proverka", "104");
		Assert.StartsWith("Исходящий вызов / номер / 911-563-2796", wiretap.result.text);
		// A wiretap result on 104 adds no ground against 104.
		Assert.Equal(0, scene.Get<Score>().OsnovanyaKulakov);
	}

	[Fact]
	public void LineUpReadsWitnessThenPerson()
	{
		opoznan lineUp = scene.Get<opoznan>();
		LineUp("114", "102");
		Assert.StartsWith("Якушев Л.И. (47 лет) опознал Бурова А.Н.", lineUp.result.text);
		Hidden(lineUp.Null);
		Question("102");
		Shown(scene.Get<dopros>().OprosBurovAN2);
		// 104 as the witness of 114 shows Null.
		LineUp("104", "114");
		Shown(lineUp.Null);
	}

	[Fact]
	public void ExpertPairsTestAloneWithZeroAndOnlyTheKnifeAloneMovesKulakov()
	{
		expert lab = scene.Get<expert>();
		Examine("204", "0");
		Shown(lab.ExpBlood);
		Hidden(lab.Null);
		// An item paired with 0 is tested alone; 206 with 236 shows both results, while 213 with
		// 207 shows Ok_knife but not Knife and leaves Kulakov at the first stage.
		Examine("206", "236");
		Shown(lab.ExpFootprint, lab.Shoes);
		Examine("213", "207");
		Shown(lab.Ok_knife);
		Hidden(lab.Knife);
		Question("104");
		Shown(scene.Get<dopros>().OprosKulakov);
	}

	[Fact]
	public void SearchNeedsItsOwnPermission()
	{
		obisk search = scene.Get<obisk>();
		Assert.Equal("В ПРОИЗВОДСТВЕ ОБЫСКА ОТКАЗАТЬ", Decide("501", "102"));
		Ask("obisk", "NumObj", "OBISK_RESULT", "102");
		Shown(search.Error_Window);
		Hidden(search.ResultWindow);
		// A permission for 108 does not allow searching 104.
		Assert.Equal("РАЗРЕШИТЬ ПРОИЗВОДСТВО ОБЫСКА", Decide("501", "108"));
		Ask("obisk", "NumObj", "OBISK_RESULT", "104");
		Hidden(search.ResultWindow);
		Ask("obisk", "NumObj", "OBISK_RESULT", "108");
		Assert.StartsWith("При производстве обыска предметов и объектов", search.result.text);
		Shown(search.ResultWindow);
	}
}

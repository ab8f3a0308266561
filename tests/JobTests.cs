/*
 * Drives the Player's Scene with the commands a player would type and checks each job three ways:
 * the lines Run returns, script fields read through scene.Get, and which wired objects are shown
 * or hidden. The scripts keep their progress on the one object carrying Score, so the order of
 * commands within a test matters: grounds before a court decision, a decision before the search,
 * seizure or wiretap it allows, and one questioning stage before the next.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One test a job of ../shared/JOBS.md, in its order, run with the commands the list gives.
public class JobTests : SceneTest
{
	[Fact]
	public void Job01_QuitEndsThePlayer()
	{
		Assert.False(scene.HasQuit);
		// Each quit button adds one quit report, so two presses give two lines; HasQuit only looks
		// for that report in Engine.Reports, so after it the Player's read loop would stop.
		Assert.Equal(new[] { Engine.Quit, Engine.Quit }, Run("Exit.ON_EXIT", "exitButton.ON_EXIT"));
		Assert.True(scene.HasQuit);
	}

	[Fact]
	public void Job02_ScreenshotIsAFullHdPng()
	{
		string path = Application.dataPath + "/SRData/ScrSht/exitButton.png";
		// Deleting first makes Identify read the file this press writes, not one left from an
		// earlier run.
		File.Delete(path);
		Run("exitButton.ScreenShoot");
		SixLabors.ImageSharp.IImageInfo image = SixLabors.ImageSharp.Image.Identify(path);
		Assert.Equal((1920, 1080), (image.Width, image.Height));
		// After the shot the camera's target and the active render texture must both be back to
		// null.
		Assert.Null(scene.Get<exitButton>().tCamera.targetTexture);
		Assert.Null(RenderTexture.active);
	}

	[Fact]
	public void Job03_SceneButtonsLoadTheirScenes()
	{
		// Run returns the reports of its commands in order: the first two buttons load build index
		// 1, the next two index 2, the last index 3.
		Assert.Equal(new[] { "scene loaded: 1", "scene loaded: 1", "scene loaded: 2", "scene loaded: 2", "scene loaded: 3" },
			Run("Click_begin.GoBegin", "Click_office.GoLevel", "Click_back.GoBack", "Click_ord.GoORD", "Click_opros.GoOpros"));
	}

	[Fact]
	public void Job04_MenuTurnsOffAndLoadsTheScene()
	{
		// menuUI is a prefab kept out of Engine.Scene; MenuSceneLoader's copy joins the scene with
		// (Clone) in its name, so Single finds only that copy and Press reaches its
		// SceneAndURLLoader.
		Assert.Contains("shown: menuUI(Clone)", scene.Loaded);
		Assert.Single(Engine.Scene, go => go.GetComponent<SceneAndURLLoader>() != null);
		// Changes lists shown and hidden objects before the engine's reports, so the hidden line
		// comes first.
		Assert.Equal(new[] { "hidden: menuUI(Clone)", "scene loaded: Office" }, Run("SceneAndURLLoader.SceneLoad Office"));
		Assert.Equal(new[] { "URL opened: https://example.org" }, Run("SceneAndURLLoader.LoadURL https://example.org"));
	}

	[Fact]
	public void Job05_SwitchViewCyclesThroughTheObjects()
	{
		CameraSwitch view = scene.Get<CameraSwitch>();
		// Wire fills a GameObject[] field with three objects, only [0] active, labelled by field
		// and index; the Text's line is labelled CameraSwitch.text after its field.
		Assert.Contains("CameraSwitch.text: objects[0]", scene.Loaded);
		// Three presses go from 0 to 1 to 2 and wrap back to 0, with exactly one object active
		// after each.
		foreach (int next in new[] { 1, 2, 0 })
		{
			Run("CameraSwitch.NextCamera");
			Assert.Equal("objects[" + next + "]", view.text.text);
			Assert.Equal(new[] { next }, Enumerable.Range(0, view.objects.Length).Where(i => view.objects[i].activeSelf));
		}
	}

	[Fact]
	public void Job06_CardMirrorsTheOrdCard()
	{
		UpdateScreen card = scene.Get<UpdateScreen>();
		Run("UpdateScreen.NameObj_ORD Буров", "UpdateScreen.InfoObj_ORD 19 лет", "UpdateScreen.NumberObj_ORD 102");
		Assert.Equal(("Буров", "19 лет", "102"), (card.NameObj.text, card.InfoObj.text, card.NumberObj.text));
		// Wire gave each Image its own placeholder Sprite, so sameness shows FaceObj took the
		// sprite of FaceObj_ORD rather than keeping its own.
		Assert.Same(card.FaceObj_ORD.sprite, card.FaceObj.sprite);
	}

	[Fact]
	public void Job07_YakushevWritesAfterTenMinutes()
	{
		// wait 599 runs Math.Round(599 / 0.02) = 29950 frames and shows nothing; wait 2 adds 100
		// more, so the panels appear between 599 and 601 seconds.
		Assert.Empty(Run("wait 599"));
		Assert.Equal(new[] { "shown: Timer.YakushevORM", "shown: Timer.MessengYakushev" }, Run("wait 2"));
	}

	[Fact]
	public void Job08_Questioning()
	{
		dopros room = scene.Get<dopros>();
		// A first questioning of 102 shows its first stage; after 114 is questioned, 102 again
		// reaches the second.
		Question("102");
		Shown(room.OprosBurovAN);
		Question("114");
		Question("102");
		Shown(room.OprosYakushev, room.OprosBurovAN2);
		// An unknown number shows no panel: the only change is the typed field.
		Assert.Equal(new[] { "dopros.NumObj: 999" }, Ask("dopros", "NumObj", "DOPROS_RESULT", "999"));
		// Asking someone again keeps the stages already reached.
		Score score = scene.Get<Score>();
		Question("115");
		Question("102");
		Assert.Equal(2, score.KulakovOpros);
		Examine("213", "0");
		Question("104");
		Question("115");
		Question("114");
		Assert.Equal((4, 4), (score.KulakovOpros, score.BurovANOpros));
	}

	[Fact]
	public void Job09_QuestioningOlderPanelSet()
	{
		ChoiceObject room = scene.Get<ChoiceObject>();
		// The older panel set runs the same steps through Ask; the last check differs from Job08's
		// (4, 4) because here BurovANOpros stays at 2.
		Ask("ChoiceObject", "NumObj", "Opros", "102");
		Shown(room.OprosBurovAN);
		Ask("ChoiceObject", "NumObj", "Opros", "114");
		Ask("ChoiceObject", "NumObj", "Opros", "102");
		Shown(room.OprosYakushev, room.OprosBurovAN2);
		Assert.Equal(new[] { "ChoiceObject.NumObj: 999" }, Ask("ChoiceObject", "NumObj", "Opros", "999"));
		Score score = scene.Get<Score>();
		Ask("ChoiceObject", "NumObj", "Opros", "115");
		Ask("ChoiceObject", "NumObj", "Opros", "102");
		Assert.Equal(2, score.KulakovOpros);
		Ask("ChoiceObject", "NumObj", "Opros", "104");
		Examine("213", "0");
		Ask("ChoiceObject", "NumObj", "Opros", "115");
		Ask("ChoiceObject", "NumObj", "Opros", "114");
		Assert.Equal((4, 2), (score.KulakovOpros, score.BurovANOpros));
	}

	[Fact]
	public void Job10_LineUp()
	{
		opoznan lineUp = scene.Get<opoznan>();
		// LineUp takes the witness's number first, then the number of what is shown to them.
		LineUp("102", "211");
		Assert.StartsWith("Буров А.Н. (19 лет) опознал украшения", lineUp.result.text);
		Shown(lineUp.ResultWindow, lineUp.IVSGoshokov, lineUp.Ok_jewelery);
		Hidden(lineUp.Wrong_jewelery, lineUp.Null);
		// A pair with nothing to identify shows Null.
		LineUp("102", "114");
		Shown(lineUp.Null);
	}

	[Fact]
	public void Job11_ForensicTest()
	{
		expert lab = scene.Get<expert>();
		Examine("213", "0");
		Assert.StartsWith("Нож охотничий", lab.result.text);
		Shown(lab.Ok_knife, lab.Knife);
		// With the knife exam done, questioning 104 reaches its fifth stage panel.
		Question("104");
		Shown(scene.Get<dopros>().OprosKulakov5);
		// An empty second number is not read as 0: 204 with 0 shows the blood result in RuleTests,
		// while here it shows Null.
		Examine("204", "");
		Shown(lab.Null);
	}

	[Fact]
	public void Job12_CourtDecision()
	{
		// The court refuses the search until Grounds() has run; the seizure and wiretap decisions
		// below need no grounds, and an unknown code gets a plain refusal.
		Assert.Equal("В ПРОИЗВОДСТВЕ ОБЫСКА ОТКАЗАТЬ", Decide("501", "104"));
		Grounds();
		Assert.Equal("РАЗРЕШИТЬ ПРОИЗВОДСТВО ОБЫСКА", Decide("501", "104"));
		Assert.Equal("РАЗРЕШИТЬ ПРОИЗВОДСТВО ВЫЕМКИ", Decide("502", "121"));
		Assert.Equal("РАЗРЕШИТЬ ПРОВЕСТИ ОРМ ПРОСЛУШИВАНИЕ ТЕЛЕФОННЫХ ПЕРЕГОВОРОВ", Decide("603", "102"));
		Assert.Equal("ОТКАЗАТЬ", Decide("999", "104"));
	}

	[Fact]
	public void Job13_Search()
	{
		obisk search = scene.Get<obisk>();
		// Without a court permission the search shows Error_Window and none of the results.
		Ask("obisk", "NumObj", "OBISK_RESULT", "104");
		Shown(search.Error_Window);
		Hidden(search.ResultWindow, search.Jacket1);
		Grounds();
		Decide("501", "104");
		// A bare press passes "" or no argument, and NumObj still holds 104 from the Ask, since
		// Press types only when a field is named.
		Run("obisk.OBISK_RESULT");
		Assert.StartsWith("В ходе обыска было изъято", search.result.text);
		Shown(search.ResultWindow, search.Jacket1, search.Jacket2, search.Jacket3);
	}

	[Fact]
	public void Job14_Seizure()
	{
		viemka seizure = scene.Get<viemka>();
		// Without a decision the seizure shows nothing; after it, a bare press reuses the 121 left
		// in NumObj.
		Ask("viemka", "NumObj", "RESULT_VIEMKA", "121");
		Hidden(seizure.ResultWindow, seizure.Jewelery1);
		Decide("502", "121");
		Run("viemka.RESULT_VIEMKA");
		Assert.StartsWith("Было изъято", seizure.result.text);
		Shown(seizure.ResultWindow, seizure.Jewelery1, seizure.Jewelery2, seizure.Jewelery3);
	}

	[Fact]
	public void Job15_WiretapResult()
	{
		Justice_Proverka wiretap = scene.Get<Justice_Proverka>();
		Decide("603", "102");
		Ask("Justice_Proverka", "NumObj", "Proverka", "102");
		Assert.StartsWith("Исходящий вызов / номер / 983-569-4152", wiretap.result.text);
		Shown(wiretap.WindowPTP);
		Hidden(wiretap.fault);
		// A second check with the same number shows fault: the first one used the permission up.
		Run("Justice_Proverka.Proverka");
		Shown(wiretap.fault);
	}

	[Fact]
	public void Job16_BankRequest()
	{
		zapros bank = scene.Get<zapros>();
		// The bank request reads its number from Num, not NumObj.
		Ask("zapros", "Num", "ZAPROS_INFO", "212");
		Assert.StartsWith("Сберегательный сертификат № СЦ 1110107", bank.result.text);
		Shown(bank.ResultWindow, bank.DocButton, bank.Klimov1, bank.Klimov2, bank.Klimov3, bank.Klimov4);
		Hidden(bank.Null);
		Ask("zapros", "Num", "ZAPROS_INFO", "213");
		Shown(bank.Null);
	}

	// Asks for a reply about a number, then about an unknown one.
	private void Request(string script, string button, string number, string reply, UnityEngine.UI.Text result, GameObject window, GameObject none)
	{
		Ask(script, "NumObj", button, number);
		Assert.StartsWith(reply, result.text);
		Shown(window);
		Hidden(none);
		Ask(script, "NumObj", button, "999");
		Shown(none);
	}

	[Fact]
	public void Job17_DistrictOfficerRequest()
	{
		UUP_Zapros office = scene.Get<UUP_Zapros>();
		// result.text keeps the real newline; only the Player's printed line turns it into \n.
		Request("UUP_Zapros", "ZAPROS_UUP", "102", "В ответ на Ваш запрос, сообщаем\nБуров Андрей Николаевич", office.result, office.ResultWindow, office.result_null);
	}

	[Fact]
	public void Job18_JuvenileUnitRequest()
	{
		PDN_Zapros unit = scene.Get<PDN_Zapros>();
		Request("PDN_Zapros", "ZAPROS_PDN", "115", "В ответ на Ваш запрос, сообщаем\nКлимов Павел Анатольевич", unit.result, unit.ResultWindow, unit.result_null);
	}

	[Fact]
	public void Job19_SourcesReport()
	{
		OU sources = scene.Get<OU>();
		Request("OU", "Ustanovka", "104", "Источники сообщают, что Кулаков С.В.", sources.result, sources.ResultWindow, sources.result_null);
	}

	[Fact]
	public void Job20_PlantedSource()
	{
		// The planted-source button takes no number.
		Run("Vnedr.VNEDRENYE");
		Assert.StartsWith("Источник сообщает, что на Центральном рынке", scene.Get<Vnedr>().result.text);
		Shown(scene.Get<Vnedr>().WindowResult);
	}

	[Fact]
	public void Job21_PeopleSearch()
	{
		FindFace search = scene.Get<FindFace>();
		// Typing the name runs a frame before the search button is pressed; a name with no record
		// gives the exact no-data text.
		Run("FindFace.Name КУЛАКОВ", "FindFace.FindFaces");
		Assert.StartsWith("КУЛАКОВ СЕРГЕЙ ВЛАДИМИРОВИЧ (20 лет)", search.result.text);
		Shown(search.Kulakov1, search.Kulakov2, search.Kulakov3);
		Run("FindFace.Name ЯКУШЕВ", "FindFace.FindFaces");
		Assert.StartsWith("ЯКУШЕВ ЛЕОНИД ИВАНОВИЧ (47 лет)", search.result.text);
		Run("FindFace.Name X", "FindFace.FindFaces");
		Assert.Equal("Данные отсутствуют", search.result.text);
	}

	[Fact]
	public void Job22_IncidentLogSearch()
	{
		FindKUSP log = scene.Get<FindKUSP>();
		Run("FindKUSP.KUSP ГОШОКОВ", "FindKUSP.SearchKUSP");
		Assert.StartsWith("ГОШОКОВ АЛИМ АЗАТОВИЧ (43 года)", log.result.text);
		Shown(log.ButtonGoshokov);
		Run("FindKUSP.KUSP КУЛАКОВ", "FindKUSP.SearchKUSP");
		Assert.Equal("ПО ДАННОМУ ЗАПРОСУ ИНФОРМАЦИЯ ОТСУТСТВУЕТ", log.result.text);
	}

	[Fact]
	public void Job23_NicknameSearch()
	{
		Run("FindAlias.Alias КЛИМ", "FindAlias.SearchAlias");
		Assert.StartsWith("КЛИМОВ ПАВЕЛ АНАТОЛЬЕВИЧ (19 лет)", scene.Get<FindAlias>().result.text);
		Run("FindAlias.Alias БЫК", "FindAlias.SearchAlias");
		Assert.StartsWith("БЫКОВ ЛЕОНИД СЕРГЕЕВИЧ (36 лет)", scene.Get<FindAlias>().result.text);
	}

	[Fact]
	public void Job24_RecordsCheck()
	{
		ChoiceObjSpravka records = scene.Get<ChoiceObjSpravka>();
		Ask("ChoiceObjSpravka", "NumObj", "Spravka", "304");
		Shown(records.SpravkaGoshokov);
		Hidden(records.Result_GIAZ);
		Ask("ChoiceObjSpravka", "NumObj", "Spravka", "305");
		Shown(records.Result_GIAZ);
	}

	[Fact]
	public void Job25_PhoneStudy()
	{
		issled study = scene.Get<issled>();
		Ask("issled", "NumObj", "ISSLEDOVANIE", "214");
		Shown(study.IssledWindow, study.PhoneGoshokov, study.PhoneBurovNP);
	}

	[Fact]
	public void Job26_DoorToDoor()
	{
		ChoicePokvartirka doors = scene.Get<ChoicePokvartirka>();
		Ask("ChoicePokvartirka", "NumObj", "PokvartirkaChoice", "234");
		Shown(doors.Pokvartirka);
		Hidden(doors.Pokvartirka2);
		// A second press with 234 still typed opens the next door-to-door panel.
		Run("ChoicePokvartirka.PokvartirkaChoice");
		Shown(doors.Pokvartirka2);
	}

	[Fact]
	public void Job27_PhotoRecords()
	{
		ChoiceObjOtog photos = scene.Get<ChoiceObjOtog>();
		Ask("ChoiceObjOtog", "NumObj", "Otog", "305");
		Shown(photos.OtogGoshokov);
		// The photo record of 104 is hidden without this line-up, as RuleTests shows.
		LineUp("114", "104");
		Ask("ChoiceObjOtog", "NumObj", "Otog", "104");
		Shown(photos.OtogKulakov);
		Hidden(photos.Result_Negative);
		Ask("ChoiceObjOtog", "NumObj", "Otog", "999");
		Shown(photos.Result_Negative);
	}

	[Fact]
	public void Job28_ItemStudy()
	{
		ChoiceObjIssled study = scene.Get<ChoiceObjIssled>();
		Ask("ChoiceObjIssled", "NumObj", "Issled", "232");
		Ask("ChoiceObjIssled", "NumObj", "Issled", "203");
		Ask("ChoiceObjIssled", "NumObj", "Issled", "204");
		Ask("ChoiceObjIssled", "NumObj", "Issled", "206");
		Ask("ChoiceObjIssled", "NumObj", "Issled", "208");
		Shown(study.IssledCasket, study.IssledLock, study.Blood, study.Footprint, study.PapilonBurovAN);
	}

	[Fact]
	public void Job29_ProgressStartsAtZeroAndIsShared()
	{
		Score score = scene.Get<Score>();
		Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { score.BurovANOpros, score.KulakovOpros, score.KulakovOpoznan, score.OsnovanyaKulakov });
		Question("114");
		// Questioning 114 through dopros lets ChoiceObject reach 102's second stage: Wire points
		// both scripts' score fields at the one object carrying Score.
		Ask("ChoiceObject", "NumObj", "Opros", "102");
		Shown(scene.Get<ChoiceObject>().OprosBurovAN2);
		Ask("ChoiceObjOtog", "NumObj", "Otog", "104");
		// The photo request counts one ground against 104 even though its panel stays hidden
		// without a line-up.
		Assert.Equal(1, score.OsnovanyaKulakov);
	}
}

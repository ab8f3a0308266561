using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene at a time, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test gets a freshly loaded scene and drives it with the Player's own commands.
public abstract class SceneTest
{
	protected readonly Scene scene = new Scene();

	protected List<string> Run(params string[] lines)
	{
		return lines.SelectMany(scene.Run).ToList();
	}

	// Types a number into the script's field and presses its button.
	protected List<string> Ask(string script, string field, string button, string number)
	{
		return Run(script + "." + field + " " + number, script + "." + button);
	}

	protected void Question(string number)
	{
		Ask("dopros", "NumObj", "DOPROS_RESULT", number);
	}

	protected string Decide(string kind, string who)
	{
		Run("Justice.NumJustice " + kind, "Justice.NumObject " + who, "Justice.Sudebnoe_rechenie");
		return scene.Get<Justice>().reshenie.text;
	}

	protected void LineUp(string witness, string shown)
	{
		Run("opoznan.Num1 " + witness, "opoznan.Num2 " + shown, "opoznan.ResultOPOZNAN");
	}

	// Yakushev's line-up of Kulakov and Kulakov's photo record: three grounds for the court.
	protected void Grounds()
	{
		LineUp("114", "104");
		Ask("ChoiceObjOtog", "NumObj", "Otog", "104");
	}

	protected void Examine(string item, string second)
	{
		Run("expert.Num " + item, "expert.Num2 " + second, "expert.expertise");
	}

	protected static void Shown(params GameObject[] objects)
	{
		Assert.All(objects, go => Assert.True(go.activeSelf, go.name + " should be shown"));
	}

	protected static void Hidden(params GameObject[] objects)
	{
		Assert.All(objects, go => Assert.False(go.activeSelf, go.name + " should be hidden"));
	}
}

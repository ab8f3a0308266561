/*
 * Holds the case's shared progress as plain public ints on one component. The questioning, search,
 * seizure and line-up scripts reach it through GetComponent<Score>() on a GameObject they are
 * given, so the same object must be assigned to all of them. Those scripts read the values to
 * choose which dialogue or result to show, and write them to unlock later stages. Nothing here
 * changes a value by itself except the reset in Start.
 */
using UnityEngine;

public class Score : MonoBehaviour {
	/// <summary>
	/// These are per-person stage counters, not booleans; for example BurovANOpros runs from 0 to 4
	/// and each value selects a different dialogue in dopros.
	/// </summary>
	public int BurovAN;
	public int BurovNP;
	public int Kulakov;
	public int Mishina;
	public int Kolcov;
	public int Goshokov;
	public int House;
	public int KulakovOpoznan;
	public int KulakovOpros;
	public int BurovANOpros;
	public int MishinaOpros;
	public int OsnovanyaKulakov;

	/// <summary>
	/// obisk checks the o flags and viemka checks vJusticeLombard, and each action runs only when
	/// its flag equals exactly 1.
	/// </summary>
	public int oJusticeBurovAN;
	public int oJusticeBurovNP;
	public int oJusticeKulakov;
	public int oJusticeMishina_jr;
	public int oJusticeGoshokov;
	public int oJusticeKozlova;
	public int oJusticeKlimov;
	public int oJusticeCherkasova;
	public int oJusticeChernova;
	public int oJusticeSomova;
	public int oJusticeKolcov;
	public int oJusticeLombard;

	public int vJusticeBurovAN;
	public int vJusticeBurovNP;
	public int vJusticeKulakov;
	public int vJusticeMishina_jr;
	public int vJusticeGoshokov;
	public int vJusticeKozlova;
	public int vJusticeKlimov;
	public int vJusticeCherkasova;
	public int vJusticeChernova;
	public int vJusticeSomova;
	public int vJusticeKolcov;
	public int vJusticeLombard;

	public int zJusticeBurovAN;
	public int zJusticeBurovNP;
	public int zJusticeKulakov;
	public int zJusticeMishina_jr;
	public int zJusticeGoshokov;
	public int zJusticeKozlova;
	public int zJusticeKlimov;
	public int zJusticeCherkasova;
	public int zJusticeChernova;
	public int zJusticeSomova;
	public int zJusticeKolcov;
	public int zJusticeLombard;

	public int pJusticeBurovAN;
	public int pJusticeBurovNP;
	public int pJusticeKulakov;
	public int pJusticeMishina_jr;
	public int pJusticeGoshokov;
	public int pJusticeKozlova;
	public int pJusticeKlimov;
	public int pJusticeCherkasova;
	public int pJusticeChernova;
	public int pJusticeSomova;
	public int pJusticeKolcov;
	public int pJusticeLombard;

	public int sJusticeBurovAN;
	public int sJusticeBurovNP;
	public int sJusticeKulakov;
	public int sJusticeMishina_jr;
	public int sJusticeGoshokov;
	public int sJusticeKozlova;
	public int sJusticeKlimov;
	public int sJusticeCherkasova;
	public int sJusticeChernova;
	public int sJusticeSomova;
	public int sJusticeKolcov;
	public int sJusticeLombard;

	// Use this for initialization
	void Start () {
		// Resets the progress counters to 0 when the scene starts, overriding any Inspector value;
		// the justice flags are not touched and keep their serialized values.
		BurovAN = 0;
		BurovNP = 0;
		Kulakov = 0;
		Mishina = 0;
		Kolcov = 0;
		Goshokov = 0;
		House = 0;
		KulakovOpoznan = 0;
		KulakovOpros = 0;
		BurovANOpros = 0;
		MishinaOpros = 0;
		OsnovanyaKulakov = 0;
	}

	// Update is called once per frame
	void Update () {
	}
}

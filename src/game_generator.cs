/*
 * Builds an endless track of rooftops ahead of the ziom object and decorates it with obstacles,
 * coins and pick-ups. Start reads two PlayerPrefs values and launches the generujdomy coroutine.
 * That coroutine advances a z cursor (gdzie) one building at a time and keeps at most 300 units
 * ahead of ziom. A small state machine picks each building: poziom is the roof level of the last
 * building and moznaschody says whether a stairs building may come next. The helper methods roll
 * lanes, prefabs and coin runs, and they communicate only through shared fields such as ktorytor,
 * ktorytorbud, gdziestart, wys and wylosprzeszkod.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class game_generator : MonoBehaviour
{
	/// <summary>
	/// The coroutine reads this object's z position on every pass and pauses while gdzie is more
	/// than 300 units beyond it.
	/// </summary>
	public	GameObject 	ziom;
	public	GameObject 		losowybud;
	public	GameObject 		b11wiezowiec_dlugi;
	public	GameObject 		b11wiezowiec_dlugi2;
	public	GameObject 		b12wiezowiec_dlugimax;
	public	GameObject 		b22wiezowiec_dlugi;
	public	GameObject 		b22wiezowiec_dlugi2;
	public	GameObject 		b23wiezowiec_dlugimax;
	public	GameObject 		b33wiezowiec;
	public	GameObject 		startowy_dom;
	public	GameObject 		komin;
	public	GameObject 		dwakominy;
	public	GameObject 		niebieskiecos;
	public	GameObject 		satelita;
	public	GameObject 		antena;
	public	GameObject 		klima;
	public	GameObject 		wentylacja;
	public	GameObject 		wielka_antena;
	public	GameObject 		dwierury;
	public	GameObject 		dwierurywys;
	public	GameObject 		murek;
	public	GameObject 		kasa;
	public	GameObject 		star;
	public	GameObject 		megajump;
	public	GameObject 		dublejump;
	public	GameObject 		jetpack;
	public	bool 			generuj;
	/// <summary>
	/// Z cursor for the track. Each building is placed by advancing it half the building's length,
	/// instantiating at it, then advancing the other half, so between buildings it sits at the far
	/// edge of the last one.
	/// </summary>
	public	float 			gdzie;
	/// <summary>
	/// Z of the near edge of the current building. The coin helpers add their offsets to this
	/// value.
	/// </summary>
	public	float 			gdziestart;
	/// <summary>
	/// Z offset from gdziestart of the coin being placed. It holds whole numbers only, because it
	/// is seeded from an int roll and stepped by 1.
	/// </summary>
	public	float 			skadrzucac;
	/// <summary>
	/// Base y for coins and bonuses on the current roof: 21.1 on level 1, 29.6 on level 2, 40.1 on
	/// level 3, and the ramp's lower height for stairs buildings.
	/// </summary>
	public	float 			wys;
	/// <summary>
	/// Roof level of the last placed building (1, 2 or 3). It selects which branch of the loop runs
	/// next. Obstacles sit at y 20.5, 28.8 and 39.8 on these roofs.
	/// </summary>
	public	byte 			poziom;
	public	byte 			i;
	/// <summary>
	/// Exclusive upper bound of the side-building roll, which is set from the grafika setting in
	/// Start.
	/// </summary>
	public	byte 			coile;
	public	GameObject 		budynek;
	public	GameObject 		przeszkoda;
	public	GameObject 		wylosprzeszkod;
	public	GameObject 		rura;
	public	GameObject 		bonus;
	public	byte 			los;
	/// <summary>
	/// False right after a stairs building. It narrows the next roll so that two stairs buildings
	/// never follow each other, and it changes which extra obstacles are placed.
	/// </summary>
	public	bool 			moznaschody;
	/// <summary>
	/// Lane offset (-2, 0 or 2) added to ktorytorbud, so obstacles and coins land at x from -4 to
	/// 4.
	/// </summary>
	public	int 			ktorytor;
	/// <summary>
	/// X of the current side building, far outside the track.
	/// </summary>
	public	int 			ktorytorbuddod;
	/// <summary>
	/// Alternates so that no two consecutive loop passes both place a side building.
	/// </summary>
	public	bool 			bud_dod_odstep;
	public	bool 			bud_dodatkowe;
	/// <summary>
	/// X of the current track building (-2, 0 or 2).
	/// </summary>
	public	int 			ktorytorbud;
	public	GameObject 		tutorial;
	/// <summary>
	/// When this is 1, the tutorial object is shown and the first building is pushed 230 units
	/// further away.
	/// </summary>
	public	byte 			zestaw;
	public	int 			plusminus2;

	public virtual void Start()
	{
		this.zestaw = (byte)PlayerPrefs.GetInt("zestaw");
		this.generuj = true;
		this.gdzie = 7f;
		this.poziom = 3;
		this.moznaschody = false;
		// StartCoroutine runs generujdomy at once up to its first yield. The side-building roll
		// comes only after a yield, so coile and bud_dodatkowe, which are set below, are in place
		// by then.
		this.StartCoroutine(this.generujdomy());
		if (this.zestaw == 1)
		{
			this.tutorial.SetActive(true);
		}
		this.bud_dodatkowe = true;
		// grafika sets how dense the side buildings are, through the upper bound of the roll for a
		// side building in generujdomy. Value 6 turns side buildings off. Any value outside 1 to 6
		// leaves coile at whatever the inspector set.
		int grafika = PlayerPrefs.GetInt("grafika");
		if (grafika == 1)
		{
			this.coile = 8;
		}
		else
		{
			if (grafika == 2)
			{
				this.coile = 10;
			}
			else
			{
				if (grafika == 3)
				{
					this.coile = 14;
				}
				else
				{
					if (grafika == 4)
					{
						this.coile = 17;
					}
					else
					{
						if (grafika == 5)
						{
							this.coile = 25;
						}
						else
						{
							if (grafika == 6)
							{
								this.bud_dodatkowe = false;
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Endless generator loop. Each pass places one track building plus its coins, obstacles and
	/// bonuses, and may also place one side building. The next building is chosen from poziom and
	/// moznaschody.
	/// </summary>
	public virtual IEnumerator generujdomy()
	{
		int strona;
		int rzutbud;
		int rzut;
		// The outer loop ends once generuj is set to false, which is checked once per building.
		if (this.zestaw == 1)
		{
			// With gdzie at 7, the opening building is centred at z 237 in tutorial mode and at z
			// 11 otherwise.
			this.gdzie += 230f;
		}
		else
		{
			this.gdzie += 4f;
		}
		this.losujtorbud();
		// The track always opens with the tall building, which matches poziom 3 set below.
		this.budynek = UnityEngine.Object.Instantiate(this.b33wiezowiec, new Vector3(this.ktorytorbud, 0, this.gdzie), this.b33wiezowiec.transform.rotation);
		this.budynek.SetActive(true);
		this.losujtor();
		this.losujprzeszkode();
		this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 39.8f, this.gdzie), this.wylosprzeszkod.transform.rotation);
		this.przeszkoda.SetActive(true);
		this.gdzie += 4f;
		this.poziom = 3;
		this.moznaschody = true;
		while (this.generuj)
		{
			// Checked once per second, so generation stalls until ziom comes within 300 units of
			// the cursor.
			while (this.gdzie - 300f > this.ziom.transform.position.z)
			{
				yield return new WaitForSeconds(1);
			}
			yield return new WaitForSeconds(0.01f);
			// The gap before every building grows with biegnie.speed. At speed 5 the gap is 4
			// units, and at speed 10 it is 8.
			this.gdzie += 4f * (biegnie.speed / 5f);
			if (this.bud_dod_odstep && this.bud_dodatkowe)
			{
				// Random.Range with ints excludes the max, so rzut is 1 to coile-1. The chance of a
				// side building is 5/(coile-1): with coile 8 that is 5/7, with 25 it is 5/24.
				// coile must be at least 2.
				rzut = UnityEngine.Random.Range(1, this.coile);
				if (rzut == 1 || rzut == 2 || rzut == 3 || rzut == 4 || rzut == 5)
				{
					// Int Range gives 1 to 7, so each of the seven building prefabs has a 1/7
					// chance.
					rzutbud = UnityEngine.Random.Range(1, 8);
					if (rzutbud == 1)
					{
						this.losowybud = this.b11wiezowiec_dlugi;
					}
					else
					{
						if (rzutbud == 2)
						{
							this.losowybud = this.b11wiezowiec_dlugi2;
						}
						else
						{
							if (rzutbud == 3)
							{
								this.losowybud = this.b12wiezowiec_dlugimax;
							}
							else
							{
								if (rzutbud == 4)
								{
									this.losowybud = this.b22wiezowiec_dlugi;
								}
								else
								{
									if (rzutbud == 5)
									{
										this.losowybud = this.b22wiezowiec_dlugi2;
									}
									else
									{
										if (rzutbud == 6)
										{
											this.losowybud = this.b23wiezowiec_dlugimax;
										}
										else
										{
											if (rzutbud == 7)
											{
												this.losowybud = this.b33wiezowiec;
											}
										}
									}
								}
							}
						}
					}
					// strona is 1 or 2, choosing the right side (10 to 39) or the left side (-40 to
					// -11). Both stay clear of the running lanes near x 0.
					strona = UnityEngine.Random.Range(1, 3);
					if (strona == 1)
					{
						this.ktorytorbuddod = UnityEngine.Random.Range(10, 40);
					}
					else
					{
						if (strona == 2)
						{
							this.ktorytorbuddod = UnityEngine.Random.Range(-40, -10);
						}
					}
					// The side building shares the z of the gap cursor but ignores poziom and
					// moznaschody.
					this.budynek = UnityEngine.Object.Instantiate(this.losowybud, new Vector3(this.ktorytorbuddod, 0, this.gdzie), this.losowybud.transform.rotation);
					this.budynek.SetActive(true);
					this.bud_dod_odstep = false;
				}
			}
			else
			{
				this.bud_dod_odstep = true;
			}
			// Level 1 branch. Los 1 or 2 places another level-1 building, and los 3 places the
			// 1-to-2 stairs building.
			if (this.poziom == 1)
			{
				if (this.moznaschody)
				{
					this.los = (byte)UnityEngine.Random.Range(1, 4);
				}
				else
				{
					this.los = (byte)UnityEngine.Random.Range(1, 3);
				}
				if (this.los == 1 || this.los == 2)
				{
					// No speed-scaled gap is added here, because the roof height does not change.
					this.gdziestart = this.gdzie;
					this.gdzie += 8f;
					this.losujtorbud();
					this.losujbud11();
					// Level-1 buildings are 16 units long: gdzie moves +8 to the centre, then +8
					// to the far edge.
					this.budynek = UnityEngine.Object.Instantiate(this.losowybud, new Vector3(this.ktorytorbud, 0, this.gdzie), this.losowybud.transform.rotation);
					this.budynek.SetActive(true);
					this.losujtor();
					this.wys = 21.1f;
					this.generujhajs();
					if (this.moznaschody == false)
					{
						UnityEngine.Random.Range(1, 4);
					}
					this.losujtor();
					this.losujprzeszkode();
					this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 20.5f, this.gdzie), this.wylosprzeszkod.transform.rotation);
					this.przeszkoda.SetActive(true);
					// czygwiazda re-rolls ktorytor, so any later lane-based placement needs its
					// own losujtor call.
					this.czygwiazda();
					// Only when the previous building was not stairs: with 50% chance, one of
					// three barriers goes at the building's centre x, one unit before its middle.
					// Otherwise a second obstacle goes 5 units past the middle.
					if (this.moznaschody)
					{
						if (UnityEngine.Random.Range(0, 2) == 1)
						{
							rzut = UnityEngine.Random.Range(1, 4);
							if (rzut == 1)
							{
								// The barriers use ktorytorbud without a lane offset. Wall height
								// differs from the pipes (21.4 against 20.65).
								this.rura = UnityEngine.Object.Instantiate(this.dwierury, new Vector3(this.ktorytorbud, 20.65f, this.gdzie - 1), this.dwierury.transform.rotation);
								this.rura.SetActive(true);
							}
							else
							{
								if (rzut == 2)
								{
									this.rura = UnityEngine.Object.Instantiate(this.dwierurywys, new Vector3(this.ktorytorbud, 20.65f, this.gdzie - 1), this.dwierurywys.transform.rotation);
									this.rura.SetActive(true);
								}
								else
								{
									if (rzut == 3)
									{
										this.rura = UnityEngine.Object.Instantiate(this.murek, new Vector3(this.ktorytorbud, 21.4f, this.gdzie - 1), this.murek.transform.rotation);
										this.rura.SetActive(true);
									}
								}
							}
						}
						else
						{
							this.losujtor();
							this.losujprzeszkode();
							this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 20.5f, this.gdzie + 5f), this.wylosprzeszkod.transform.rotation);
							this.przeszkoda.SetActive(true);
						}
					}
					this.gdzie += 8f;
					this.poziom = 1;
					this.moznaschody = true;
				}
				else
				{
					if (this.los == 3)
					{
						// Stairs from level 1 to 2. The building is 24 units long, so gdzie moves
						// +12 twice, and the extra gap is 1*speed/5.
						this.gdzie += 1f * (biegnie.speed / 5f);
						this.gdziestart = this.gdzie;
						this.gdzie += 12f;
						this.losujtorbud();
						this.budynek = UnityEngine.Object.Instantiate(this.b12wiezowiec_dlugimax, new Vector3(this.ktorytorbud, 0, this.gdzie), this.b12wiezowiec_dlugimax.transform.rotation);
						this.budynek.SetActive(true);
						this.losujtor();
						this.wys = 19.1f;
						// Coins climb with the ramp, starting from wys 19.1.
						this.generujhajsschodami();
						this.losujtor();
						this.losujprzeszkode();
						// The obstacle sits on the upper half of the ramp, 5 units past its
						// middle, at y 27.9.
						this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 27.9f, this.gdzie + 5f), this.wylosprzeszkod.transform.rotation);
						this.przeszkoda.SetActive(true);
						this.czygwiazdaschody12();
						this.gdzie += 12f;
						this.poziom = 2;
						// Blocks another stairs building on the next pass.
						this.moznaschody = false;
					}
				}
			}
			else
			{
				// Level 2 branch. With moznaschody, los 1..8 gives: drop to 1 (2/8), stay at 2
				// (2/8), b12 stairs (1/8), climb to 3 (3/8). Without it, only los 1..4 is
				// possible.
				if (this.poziom == 2)
				{
					if (this.moznaschody)
					{
						this.los = (byte)UnityEngine.Random.Range(1, 9);
					}
					else
					{
						this.los = (byte)UnityEngine.Random.Range(1, 5);
					}
					if (this.los == 1 || this.los == 2)
					{
						// Dropping a level adds 3*speed/5. At speed 5 the total gap is 4+3 = 7
						// units.
						this.gdzie += 3f * (biegnie.speed / 5f);
						this.gdziestart = this.gdzie;
						this.gdzie += 8f;
						this.losujtorbud();
						this.losujbud11();
						this.budynek = UnityEngine.Object.Instantiate(this.losowybud, new Vector3(this.ktorytorbud, 0, this.gdzie), this.losowybud.transform.rotation);
						this.budynek.SetActive(true);
						this.losujtor();
						this.wys = 21.1f;
						this.generujhajs();
						// Right after stairs, an extra obstacle goes at the middle and bonuses are
						// rolled. An obstacle 5 units past the middle is placed in both cases.
						if (this.moznaschody == false)
						{
							this.losujtor();
							this.losujprzeszkode();
							this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 20.5f, this.gdzie), this.wylosprzeszkod.transform.rotation);
							this.przeszkoda.SetActive(true);
							this.czygwiazda();
						}
						this.losujtor();
						this.losujprzeszkode();
						this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 20.5f, this.gdzie + 5f), this.wylosprzeszkod.transform.rotation);
						this.przeszkoda.SetActive(true);
						this.gdzie += 8f;
						this.poziom = 1;
						this.moznaschody = true;
					}
					else
					{
						if (this.los == 3 || this.los == 4)
						{
							// Staying on level 2 adds no extra gap and uses one of the two 16-unit
							// level-2 buildings.
							this.gdziestart = this.gdzie;
							this.gdzie += 8f;
							this.losujtorbud();
							this.losujbud22();
							this.budynek = UnityEngine.Object.Instantiate(this.losowybud, new Vector3(this.ktorytorbud, 0, this.gdzie), this.losowybud.transform.rotation);
							this.budynek.SetActive(true);
							this.losujtor();
							this.wys = 29.6f;
							this.generujhajs();
							this.losujtor();
							this.losujprzeszkode();
							this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 28.8f, this.gdzie), this.wylosprzeszkod.transform.rotation);
							this.przeszkoda.SetActive(true);
							this.czygwiazda();
							// Barrier heights here are lifted by about 8.4 compared with level 1
							// to match the level-2 roof.
							if (this.moznaschody)
							{
								if (UnityEngine.Random.Range(0, 2) == 1)
								{
									rzut = UnityEngine.Random.Range(1, 4);
									if (rzut == 1)
									{
										this.rura = UnityEngine.Object.Instantiate(this.dwierury, new Vector3(this.ktorytorbud, 29.1f, this.gdzie - 1), this.dwierury.transform.rotation);
										this.rura.SetActive(true);
									}
									else
									{
										if (rzut == 2)
										{
											this.rura = UnityEngine.Object.Instantiate(this.dwierurywys, new Vector3(this.ktorytorbud, 29.1f, this.gdzie - 1), this.dwierurywys.transform.rotation);
											this.rura.SetActive(true);
										}
										else
										{
											if (rzut == 3)
											{
												this.rura = UnityEngine.Object.Instantiate(this.murek, new Vector3(this.ktorytorbud, 29.8f, this.gdzie - 1), this.murek.transform.rotation);
												this.rura.SetActive(true);
											}
										}
									}
								}
							}
							this.gdzie += 8f;
							this.poziom = 2;
							this.moznaschody = true;
						}
						else
						{
							if (this.los == 5)
							{
								// Uses the same 1-to-2 stairs building with a 5*speed/5 gap, and
								// sets poziom to 2 afterwards.
								this.gdzie += 5f * (biegnie.speed / 5f);
								this.gdziestart = this.gdzie;
								this.gdzie += 12f;
								this.losujtorbud();
								this.budynek = UnityEngine.Object.Instantiate(this.b12wiezowiec_dlugimax, new Vector3(this.ktorytorbud, 0, this.gdzie), this.b12wiezowiec_dlugimax.transform.rotation);
								this.budynek.SetActive(true);
								this.losujtor();
								this.wys = 19.1f;
								this.generujhajsschodami();
								this.losujtor();
								this.losujprzeszkode();
								this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 27.9f, this.gdzie + 5f), this.wylosprzeszkod.transform.rotation);
								this.przeszkoda.SetActive(true);
								this.czygwiazdaschody12();
								this.gdzie += 12f;
								this.poziom = 2;
								this.moznaschody = false;
							}
							else
							{
								if (this.los == 6 || this.los == 7 || this.los == 8)
								{
									// Stairs from level 2 to 3, 24 units long, ending with poziom
									// 3.
									this.gdzie += 1f * (biegnie.speed / 5f);
									this.gdziestart = this.gdzie;
									this.gdzie += 12f;
									this.losujtorbud();
									this.budynek = UnityEngine.Object.Instantiate(this.b23wiezowiec_dlugimax, new Vector3(this.ktorytorbud, 0, this.gdzie), this.b23wiezowiec_dlugimax.transform.rotation);
									this.budynek.SetActive(true);
									this.losujtor();
									this.wys = 27.5f;
									// Coins climb at 0.53 per unit, from wys 27.5.
									this.generujhajsschodami2();
									this.losujtor();
									this.losujprzeszkode();
									// The first obstacle sits high on the ramp (8.76 past the
									// middle, y 37.86). The second, placed after the star roll, is
									// at the middle (y 33.17).
									this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 37.86f, this.gdzie + 8.76f), this.wylosprzeszkod.transform.rotation);
									this.przeszkoda.SetActive(true);
									this.czygwiazdaschody23();
									this.losujtor();
									this.losujprzeszkode();
									this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 33.17f, this.gdzie), this.wylosprzeszkod.transform.rotation);
									this.przeszkoda.SetActive(true);
									this.gdzie += 12f;
									this.poziom = 3;
									this.moznaschody = false;
								}
							}
						}
					}
				}
				else
				{
					// Level 3 branch. With moznaschody, los 1..9 gives: to level 1 (2/9), to level
					// 2 (2/9), stay at 3 (3/9), b12 stairs (1/9), b23 stairs (1/9). Without it,
					// los is 1..7 and stairs are excluded.
					if (this.poziom == 3)
					{
						if (this.moznaschody)
						{
							this.los = (byte)UnityEngine.Random.Range(1, 10);
						}
						else
						{
							this.los = (byte)UnityEngine.Random.Range(1, 8);
						}
						if (this.los == 1 || this.los == 2)
						{
							// The largest drop adds 7*speed/5. At speed 5 the gap is 4+7 = 11
							// units.
							this.gdzie += 7f * (biegnie.speed / 5f);
							this.gdziestart = this.gdzie;
							this.gdzie += 8f;
							this.losujtorbud();
							this.losujbud11();
							this.budynek = UnityEngine.Object.Instantiate(this.losowybud, new Vector3(this.ktorytorbud, 0, this.gdzie), this.losowybud.transform.rotation);
							this.budynek.SetActive(true);
							this.losujtor();
							this.wys = 21.1f;
							this.generujhajs();
							if (this.moznaschody == false)
							{
								this.losujtor();
								this.losujprzeszkode();
								this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 20.5f, this.gdzie), this.wylosprzeszkod.transform.rotation);
								this.przeszkoda.SetActive(true);
								this.czygwiazda();
							}
							this.losujtor();
							this.losujprzeszkode();
							this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 20.5f, this.gdzie + 5f), this.wylosprzeszkod.transform.rotation);
							this.przeszkoda.SetActive(true);
							this.gdzie += 8f;
							this.poziom = 1;
							this.moznaschody = true;
						}
						else
						{
							if (this.los == 3 || this.los == 4)
							{
								// Dropping one level adds 4*speed/5.
								this.gdzie += 4f * (biegnie.speed / 5f);
								this.gdziestart = this.gdzie;
								this.gdzie += 8f;
								this.losujtorbud();
								this.losujbud22();
								this.budynek = UnityEngine.Object.Instantiate(this.losowybud, new Vector3(this.ktorytorbud, 0, this.gdzie), this.losowybud.transform.rotation);
								this.budynek.SetActive(true);
								this.losujtor();
								this.wys = 29.6f;
								this.generujhajs();
								this.losujtor();
								this.losujprzeszkode();
								this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 28.8f, this.gdzie), this.wylosprzeszkod.transform.rotation);
								this.przeszkoda.SetActive(true);
								this.czygwiazda();
								this.gdzie += 8f;
								this.poziom = 2;
								this.moznaschody = true;
							}
							else
							{
								if (this.los == 5 || this.los == 6 || this.los == 7)
								{
									// The tall building is only 8 units long (+4, +4) and uses the
									// shorter coin run.
									this.gdziestart = this.gdzie;
									this.gdzie += 4f;
									this.losujtorbud();
									this.budynek = UnityEngine.Object.Instantiate(this.b33wiezowiec, new Vector3(this.ktorytorbud, 0, this.gdzie), this.b33wiezowiec.transform.rotation);
									this.budynek.SetActive(true);
									this.losujtor();
									this.wys = 40.1f;
									this.generujhajskrotki();
									this.losujtor();
									this.losujprzeszkode();
									this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 39.8f, this.gdzie), this.wylosprzeszkod.transform.rotation);
									this.przeszkoda.SetActive(true);
									this.czygwiazda();
									this.gdzie += 4f;
									this.poziom = 3;
									this.moznaschody = true;
								}
								else
								{
									if (this.los == 8)
									{
										// The 1-to-2 stairs building after a level-3 roof adds a
										// 6*speed/5 gap and leaves poziom at 2.
										this.gdzie += 6f * (biegnie.speed / 5f);
										this.gdziestart = this.gdzie;
										this.gdzie += 12f;
										this.losujtorbud();
										this.budynek = UnityEngine.Object.Instantiate(this.b12wiezowiec_dlugimax, new Vector3(this.ktorytorbud, 0, this.gdzie), this.b12wiezowiec_dlugimax.transform.rotation);
										this.budynek.SetActive(true);
										this.losujtor();
										this.wys = 19.1f;
										this.generujhajsschodami();
										this.losujtor();
										this.losujprzeszkode();
										this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 27.9f, this.gdzie + 5f), this.wylosprzeszkod.transform.rotation);
										this.przeszkoda.SetActive(true);
										this.czygwiazdaschody12();
										this.gdzie += 12f;
										this.poziom = 2;
										this.moznaschody = false;
									}
									else
									{
										if (this.los == 9)
										{
											// The 2-to-3 stairs building from level 3 adds
											// 3*speed/5 and stays at level 3.
											this.gdzie += 3f * (biegnie.speed / 5f);
											this.gdziestart = this.gdzie;
											this.gdzie += 12f;
											this.losujtorbud();
											this.budynek = UnityEngine.Object.Instantiate(this.b23wiezowiec_dlugimax, new Vector3(this.ktorytorbud, 0, this.gdzie), this.b23wiezowiec_dlugimax.transform.rotation);
											this.budynek.SetActive(true);
											this.losujtor();
											this.wys = 27.5f;
											this.generujhajsschodami2();
											this.losujtor();
											this.losujprzeszkode();
											this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 37.86f, this.gdzie + 8.76f), this.wylosprzeszkod.transform.rotation);
											this.przeszkoda.SetActive(true);
											this.czygwiazdaschody23();
											this.losujtor();
											this.losujprzeszkode();
											this.przeszkoda = UnityEngine.Object.Instantiate(this.wylosprzeszkod, new Vector3(this.ktorytor + this.ktorytorbud, 33.17f, this.gdzie), this.wylosprzeszkod.transform.rotation);
											this.przeszkoda.SetActive(true);
											this.gdzie += 12f;
											this.poziom = 3;
											this.moznaschody = false;
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Rolls the lane offset: -2, 0 or 2, each with a 1/3 chance.
	/// </summary>
	public virtual void losujtor()
	{
		int rzut = UnityEngine.Random.Range(1, 4);
		if (rzut == 1)
		{
			this.ktorytor = -2;
		}
		else
		{
			if (rzut == 2)
			{
				this.ktorytor = 0;
			}
			else
			{
				if (rzut == 3)
				{
					this.ktorytor = 2;
				}
			}
		}
	}

	/// <summary>
	/// Rolls the track building's x: -2, 0 or 2, each with a 1/3 chance.
	/// </summary>
	public virtual void losujtorbud()
	{
		int rzut = UnityEngine.Random.Range(1, 4);
		if (rzut == 1)
		{
			this.ktorytorbud = -2;
		}
		else
		{
			if (rzut == 2)
			{
				this.ktorytorbud = 0;
			}
			else
			{
				if (rzut == 3)
				{
					this.ktorytorbud = 2;
				}
			}
		}
	}

	/// <summary>
	/// Places a row of coins one unit apart, starting 1 to 8 units past gdziestart. Because the
	/// start is at most 8 and the bound is at least 9, there is always at least one coin.
	/// </summary>
	public virtual void generujhajs()
	{
		this.skadrzucac = UnityEngine.Random.Range(1, 9);
		// The bound is drawn again on every check (9..17), so coins always reach offset 9 and
		// never pass 17. Example: starting at 5, coins at 5 to 9 are certain, and each later coin
		// needs a fresh roll at least as large as its offset.
		while (this.skadrzucac <= UnityEngine.Random.Range(9, 18))
		{
			this.bonus = UnityEngine.Object.Instantiate(this.kasa, new Vector3(this.ktorytor + this.ktorytorbud, this.wys, this.gdziestart + this.skadrzucac), this.kasa.transform.rotation);
			this.bonus.SetActive(true);
			this.skadrzucac += 1f;
		}
	}

	/// <summary>
	/// Short run for the 8-unit building: the start is 1..3 and the bound is re-rolled as 5..7 on
	/// each check, so coins always reach offset 5 and never pass 7.
	/// </summary>
	public virtual void generujhajskrotki()
	{
		this.skadrzucac = UnityEngine.Random.Range(1, 4);
		while (this.skadrzucac <= UnityEngine.Random.Range(5, 8))
		{
			this.bonus = UnityEngine.Object.Instantiate(this.kasa, new Vector3(this.ktorytor + this.ktorytorbud, this.wys, this.gdziestart + this.skadrzucac), this.kasa.transform.rotation);
			this.bonus.SetActive(true);
			this.skadrzucac += 1f;
		}
	}

	/// <summary>
	/// Height rises 0.6 per unit along z. With wys 19.1, a coin at offset 8 is at y 23.9 and one at
	/// offset 23 is at y 32.9. The re-rolled bound (9..23) caps the offset at 23.
	/// </summary>
	public virtual void generujhajsschodami()
	{
		this.skadrzucac = UnityEngine.Random.Range(1, 9);
		while (this.skadrzucac <= UnityEngine.Random.Range(9, 24))
		{
			this.bonus = UnityEngine.Object.Instantiate(this.kasa, new Vector3(this.ktorytor + this.ktorytorbud, this.wys + (this.skadrzucac * 0.6f), this.gdziestart + this.skadrzucac), this.kasa.transform.rotation);
			this.bonus.SetActive(true);
			this.skadrzucac += 1f;
		}
	}

	/// <summary>
	/// Same as generujhajsschodami with a 0.53 slope. With wys 27.5, offset 23 gives y 39.69.
	/// </summary>
	public virtual void generujhajsschodami2()
	{
		this.skadrzucac = UnityEngine.Random.Range(1, 9);
		while (this.skadrzucac <= UnityEngine.Random.Range(9, 24))
		{
			this.bonus = UnityEngine.Object.Instantiate(this.kasa, new Vector3(this.ktorytor + this.ktorytorbud, this.wys + (this.skadrzucac * 0.53f), this.gdziestart + this.skadrzucac), this.kasa.transform.rotation);
			this.bonus.SetActive(true);
			this.skadrzucac += 1f;
		}
	}

	/// <summary>
	/// Range(0, 6) yields 0..5, so the star has a 1/6 chance. It is placed 4 units before the
	/// middle of the current building.
	/// </summary>
	public virtual void czygwiazda()
	{
		if (UnityEngine.Random.Range(0, 6) == 1)
		{
			this.bonus = UnityEngine.Object.Instantiate(this.star, new Vector3(this.ktorytor + this.ktorytorbud, this.wys + 0.3f, this.gdzie - 4f), this.star.transform.rotation);
			this.bonus.SetActive(true);
		}
		// A new lane is drawn, then with 1/2 chance one of three power-ups (1/3 each) goes 6 units
		// before the middle, each at its own height above wys.
		this.losujtor();
		if (UnityEngine.Random.Range(1, 3) == 1)
		{
			int rzut = UnityEngine.Random.Range(1, 4);
			if (rzut == 1)
			{
				this.bonus = UnityEngine.Object.Instantiate(this.megajump, new Vector3(this.ktorytor + this.ktorytorbud, this.wys + 0.7f, this.gdzie - 6f), this.megajump.transform.rotation);
			}
			else
			{
				if (rzut == 2)
				{
					this.bonus = UnityEngine.Object.Instantiate(this.dublejump, new Vector3(this.ktorytor + this.ktorytorbud, this.wys + 0.1f, this.gdzie - 6f), this.dublejump.transform.rotation);
				}
				else
				{
					if (rzut == 3)
					{
						this.bonus = UnityEngine.Object.Instantiate(this.jetpack, new Vector3(this.ktorytor + this.ktorytorbud, this.wys, this.gdzie - 6f), this.jetpack.transform.rotation);
					}
				}
			}
			// Rzut is always 1..3, so one power-up has always just been assigned to bonus here.
			this.bonus.SetActive(true);
		}
	}

	/// <summary>
	/// Star over the 2-to-3 ramp with a 1/7 chance, 3.5 past the middle and 8.5 above wys.
	/// </summary>
	public virtual void czygwiazdaschody23()
	{
		if (UnityEngine.Random.Range(0, 7) == 1)
		{
			this.bonus = UnityEngine.Object.Instantiate(this.star, new Vector3(this.ktorytor + this.ktorytorbud, this.wys + 8.5f, this.gdzie + 3.5f), this.star.transform.rotation);
			this.bonus.SetActive(true);
		}
	}

	/// <summary>
	/// Star over the 1-to-2 ramp with a 1/7 chance, 3.5 past the middle and 9.4 above wys.
	/// </summary>
	public virtual void czygwiazdaschody12()
	{
		if (UnityEngine.Random.Range(0, 7) == 1)
		{
			this.bonus = UnityEngine.Object.Instantiate(this.star, new Vector3(this.ktorytor + this.ktorytorbud, this.wys + 9.4f, this.gdzie + 3.5f), this.star.transform.rotation);
			this.bonus.SetActive(true);
		}
	}

	/// <summary>
	/// Picks one of eight obstacle prefabs, each with a 1/8 chance, into wylosprzeszkod. Callers
	/// instantiate it right after.
	/// </summary>
	public virtual void losujprzeszkode()
	{
		int rzut = UnityEngine.Random.Range(1, 9);
		if (rzut == 1)
		{
			this.wylosprzeszkod = this.komin;
		}
		else
		{
			if (rzut == 2)
			{
				this.wylosprzeszkod = this.satelita;
			}
			else
			{
				if (rzut == 3)
				{
					this.wylosprzeszkod = this.antena;
				}
				else
				{
					if (rzut == 4)
					{
						this.wylosprzeszkod = this.klima;
					}
					else
					{
						if (rzut == 5)
						{
							this.wylosprzeszkod = this.wentylacja;
						}
						else
						{
							if (rzut == 6)
							{
								this.wylosprzeszkod = this.wielka_antena;
							}
							else
							{
								if (rzut == 7)
								{
									this.wylosprzeszkod = this.dwakominy;
								}
								else
								{
									if (rzut == 8)
									{
										this.wylosprzeszkod = this.niebieskiecos;
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Picks one of the two level-1 building prefabs into losowybud, 1/2 each.
	/// </summary>
	public virtual void losujbud11()
	{
		int rzut = UnityEngine.Random.Range(1, 3);
		if (rzut == 1)
		{
			this.losowybud = this.b11wiezowiec_dlugi;
		}
		else
		{
			if (rzut == 2)
			{
				this.losowybud = this.b11wiezowiec_dlugi2;
			}
		}
	}

	/// <summary>
	/// Picks one of the two level-2 building prefabs into losowybud, 1/2 each.
	/// </summary>
	public virtual void losujbud22()
	{
		int rzut = UnityEngine.Random.Range(1, 3);
		if (rzut == 1)
		{
			this.losowybud = this.b22wiezowiec_dlugi;
		}
		else
		{
			if (rzut == 2)
			{
				this.losowybud = this.b22wiezowiec_dlugi2;
			}
		}
	}

	public virtual void Main()
	{
	}
}

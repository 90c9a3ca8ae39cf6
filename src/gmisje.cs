/*
 * Tracks three goals for the current set during play, announces each goal when it is met, and
 * flags beaten score and distance records. Start reads the set number, the done flags and the
 * stored remaining targets from PlayerPrefs, resets the shared static counters and latches, and
 * then calls dawaj once a second while sprawdzaj stays true. dawaj compares the static counters
 * gwiazdy and skoki, and values read from liczpkt, kasa and gra_mnoznik, against that set's goals.
 * A goal that is met is latched, shown on a banner, played as a sound and saved under its key. The
 * same pass starts nowypkt or nowydist the first time the run passes the record read at Start.
 */
using System;

[Serializable]
public class gmisje : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject gracz;
    /// <summary>
    /// Keeps the polling loop in Start running. Start sets it to true right before the loop, so a
    /// value cleared earlier is overwritten. If it is cleared during a one-second wait, the loop
    /// still runs dawaj once more after that wait and only then exits. Nothing in this class sets
    /// it to true again after that, because the coroutine that reads it has ended.
    /// </summary>
    public bool sprawdzaj;
    /// <summary>
    /// Banner for one finished goal. Every goal that completes in dawaj restarts this banner's
    /// 'misja_zakonczona' clip, so the object must carry an Animation component with that clip. The
    /// same banner serves all three goals of every set, and only the text in mzakonczona_co changes
    /// between them.
    /// </summary>
    public UnityEngine.GameObject mzakonczona;
    /// <summary>
    /// Holds the GUIText that receives the quoted goal text. Within one dawaj call the goals of a
    /// set are checked in slot order a, b, c. When two goals finish in the same call, the later
    /// one's text replaces the earlier one before the frame is drawn, so only that text shows,
    /// while both sounds play.
    /// </summary>
    public UnityEngine.GameObject mzakonczona_co;
    /// <summary>
    /// Banner for a fully finished set, played with its 'koniec_zestawu' clip. The zwiekszono latch
    /// limits it to once between two runs of Start.
    /// </summary>
    public UnityEngine.GameObject allmzakonczona;
    /// <summary>
    /// Its GUIText gets "of SET " followed by the cached set number, so set 7 reads "of SET 7". The
    /// text is written just before the set banner animation starts.
    /// </summary>
    public UnityEngine.GameObject allmzakonczona_co;
    /// <summary>
    /// Star count for the current run. It is static, so there is one value for every gmisje, and it
    /// can be reached without a reference. This class only zeroes it in Start and reads it in the
    /// star goals, where it is subtracted from left1, left2 or left3. Any increase comes from code
    /// that writes the public field.
    /// </summary>
    [NonSerialized]
    public static int gwiazdy;
    /// <summary>
    /// Jump count for the current run, zeroed in Start and compared directly with fixed thresholds,
    /// for example at least 10 in set 1 or 200 in set 19. As a static it is one value for all
    /// instances. Only code that writes the public field can raise it, because this class never
    /// increments it.
    /// </summary>
    [NonSerialized]
    public static int skoki;
    public int punkty;
    /// <summary>
    /// Latch for the set's first goal, whose keys end in a. Start sets it from the stored key and
    /// dawaj sets it when the goal is met. Once it is true the goal is never checked again, which
    /// stops its banner, sound and SetInt from repeating every second.
    /// </summary>
    [NonSerialized]
    public static bool done1;
    /// <summary>
    /// Latch for the second goal, whose keys end in b. Together with done1 and done3 it decides
    /// when the set banner shows.
    /// </summary>
    [NonSerialized]
    public static bool done2;
    /// <summary>
    /// Latch for the third goal, whose keys end in c. It is set and tested the same way as the
    /// other two.
    /// </summary>
    [NonSerialized]
    public static bool done3;
    /// <summary>
    /// Remaining target for the first goal. It is loaded only for sets whose first goal is a star
    /// or points goal, which are sets 2, 4, 7, 10, 12, 14, 15, 17, 18 and 20, and is zero
    /// otherwise. Sets 4, 14 and 17 use it for points and the rest use it for stars. With left1 =
    /// 12, a star goal completes once gwiazdy reaches 12, because 12 - 12 = 0.
    /// </summary>
    public int left1;
    /// <summary>
    /// Remaining target for the second goal, loaded for sets 3, 5, 8, 11, 13, 16 and 20. Sets 8, 11
    /// and 20 use it as a points target and the other sets use it as a star target. A stored value
    /// of zero or less meets the goal on the first check, because the subtraction is already at or
    /// below zero.
    /// </summary>
    public int left2;
    /// <summary>
    /// Remaining target for the third goal, loaded for sets 1, 2, 6, 8, 12, 15 and 18. Sets 1 and 8
    /// subtract stars from it, and the other sets subtract the points sum.
    /// </summary>
    public int left3;
    /// <summary>
    /// Set number cached as a byte. The cast keeps only the low eight bits of the stored int, so a
    /// stored 260 would become 4, while values 1 to 20 pass unchanged. dawaj picks its branch and
    /// the banner number from this field.
    /// </summary>
    public System.Byte zestaw;
    /// <summary>
    /// Latch for the set banner, cleared in Start. Without it, once all three flags were true, the
    /// all-done test in dawaj would pass every second and replay the banner and its sound.
    /// </summary>
    public bool zwiekszono;
    /// <summary>
    /// Points record, read once in Start from "recpoints". Nothing here writes it back, so every
    /// comparison during a run is against the value read at Start. With a record of 1000, a run
    /// that reaches 1001 points starts nowypkt.
    /// </summary>
    public int staryrecpkt;
    /// <summary>
    /// Static latch that lets nowypkt start at most once between two resets in Start. Without it,
    /// the record would stay beaten on every later tick and start the coroutine again each second.
    /// </summary>
    [NonSerialized]
    public static bool staryrecpktzal;
    /// <summary>
    /// Distance record, read once in Start from "recdistance" and compared with liczpkt.dystans on
    /// each tick.
    /// </summary>
    public int staryrecdist;
    /// <summary>
    /// Static latch for nowydist. Start clears it and the distance record check in dawaj sets it,
    /// just as for the points record.
    /// </summary>
    [NonSerialized]
    public static bool staryrecdistzal;
    /// <summary>
    /// Banner for a new points record. nowypkt activates it, plays its 'new_score' clip and
    /// deactivates it 2.5 seconds later, so it needs an Animation component holding that clip.
    /// </summary>
    public UnityEngine.GameObject newscore;
    /// <summary>
    /// Banner for a new distance record. nowydist activates it, plays its 'new_distance' clip and
    /// deactivates it 2.5 seconds later.
    /// </summary>
    public UnityEngine.GameObject newdistance;
    /// <summary>
    /// One-shot sound for a new points record, played on this object's AudioSource, which every
    /// sound in this class needs.
    /// </summary>
    public UnityEngine.AudioClip nowypktaud;
    /// <summary>
    /// One-shot sound for a new distance record, played on the same AudioSource.
    /// </summary>
    public UnityEngine.AudioClip nowydistaud;
    /// <summary>
    /// Sound for any single goal. Because it goes through PlayOneShot, goals finished in the same
    /// call play overlapping copies instead of cutting each other off.
    /// </summary>
    public UnityEngine.AudioClip misjaok;
    /// <summary>
    /// Sound for a finished set, played together with the set banner.
    /// </summary>
    public UnityEngine.AudioClip misjaokall;
    /// <summary>
    /// Returns IEnumerator, so Unity runs it as a coroutine. The first frame does all the resetting
    /// and loading with no yield in between, and waiting begins only in the polling loop. That way
    /// every flag and target is restored before dawaj first reads it.
    /// </summary>
    public virtual System.Collections.IEnumerator Start()
    {
        // The set number is cached here for dawaj and the set banner, while the loop below reads
        // the key again; both come from the same key, which game_czyzderzenie writes on a first
        // run before this Start.
        zestaw = (byte)UnityEngine.PlayerPrefs.GetInt("zestaw");
        // PlayerPrefs.GetInt returns 0 for a key that was never written. With no saved records,
        // any run whose points or distance rises above 0 counts as a new record on the first tick.
        staryrecpkt = UnityEngine.PlayerPrefs.GetInt("recpoints");
        staryrecdist = UnityEngine.PlayerPrefs.GetInt("recdistance");
        // Static fields keep their values for as long as the game runs, across scene reloads, so
        // these latches are cleared here. Otherwise a record banner shown in an earlier run would
        // be suppressed in this one.
        staryrecdistzal = false;
        staryrecpktzal = false;
        // Cleared before the restore below, which only ever sets flags to true. Without this, a
        // goal finished in an earlier run of another set would stay marked done here and could
        // trigger the set banner.
        done1 = false;
        done2 = false;
        done3 = false;
        // Zeroed so that a slot not loaded for this set cannot keep a target from another set.
        // dawaj only subtracts from the slots that the same set loads, so these zeros are never
        // treated as goals.
        left1 = 0;
        left2 = 0;
        left3 = 0;
        // Zeroing here makes the jump thresholds and the star subtraction count from the start of
        // this run. liczpkt.dystans and kasa.hd are not reset by this class.
        skoki = 0;
        gwiazdy = 0;
        // Lets the set banner fire again in this run. If all three flags are restored as done, the
        // banner shows on the first tick, about one second after Start.
        zwiekszono = false;
        // The body ends in yield break after the polling loop, so it runs only once and the for
        // header adds no repetition.
        for (; ; )
        {
            // Each set restores the done flags for its three goals from keys like "1a", "1b", "1c"
            // (value 1 means done). For star or points goals it also loads the stored target into
            // left1, left2 or left3 from the key with an "l" suffix, which
            // game_czyzderzenie.sprawdzaj writes on a first run and ustawreszty lowers after each.
            int i = UnityEngine.PlayerPrefs.GetInt("zestaw");
            // A set number outside 1 to 20, including the 0 returned for a missing key, matches no
            // branch. In that case the done flags stay false, the targets stay zero and dawaj has
            // no goals to check, but the record checks still run each tick.
            if (i == 1)
            {
                if (UnityEngine.PlayerPrefs.GetInt("1a") == 1)
                {
                    done1 = true;
                }
                if (UnityEngine.PlayerPrefs.GetInt("1b") == 1)
                {
                    done2 = true;
                }
                if (UnityEngine.PlayerPrefs.GetInt("1c") == 1)
                {
                    done3 = true;
                }
                // Set 1 loads only its third slot, which dawaj treats as a star goal. Its first
                // two goals are jump and distance thresholds that need no stored amount.
                left3 = UnityEngine.PlayerPrefs.GetInt("1cl");
            }
            else
            {
                if (i == 2)
                {
                    if (UnityEngine.PlayerPrefs.GetInt("2a") == 1)
                    {
                        done1 = true;
                    }
                    // Set 2 stores targets for its first goal, a star goal, and its third goal, a
                    // points goal. Its second goal is a money threshold on kasa.hd.
                    left1 = UnityEngine.PlayerPrefs.GetInt("2al");
                    if (UnityEngine.PlayerPrefs.GetInt("2b") == 1)
                    {
                        done2 = true;
                    }
                    if (UnityEngine.PlayerPrefs.GetInt("2c") == 1)
                    {
                        done3 = true;
                    }
                    left3 = UnityEngine.PlayerPrefs.GetInt("2cl");
                }
                else
                {
                    if (i == 3)
                    {
                        if (UnityEngine.PlayerPrefs.GetInt("3a") == 1)
                        {
                            done1 = true;
                        }
                        if (UnityEngine.PlayerPrefs.GetInt("3b") == 1)
                        {
                            done2 = true;
                        }
                        // Set 3 loads only its second slot, a star target. Its first and third
                        // goals are jump and distance thresholds.
                        left2 = UnityEngine.PlayerPrefs.GetInt("3bl");
                        if (UnityEngine.PlayerPrefs.GetInt("3c") == 1)
                        {
                            done3 = true;
                        }
                    }
                    else
                    {
                        if (i == 4)
                        {
                            if (UnityEngine.PlayerPrefs.GetInt("4a") == 1)
                            {
                                done1 = true;
                            }
                            // Set 4 loads only its first slot, a points target that dawaj compares
                            // with the current points sum. Its money and jump goals are
                            // thresholds.
                            left1 = UnityEngine.PlayerPrefs.GetInt("4al");
                            if (UnityEngine.PlayerPrefs.GetInt("4b") == 1)
                            {
                                done2 = true;
                            }
                            if (UnityEngine.PlayerPrefs.GetInt("4c") == 1)
                            {
                                done3 = true;
                            }
                        }
                        else
                        {
                            if (i == 5)
                            {
                                if (UnityEngine.PlayerPrefs.GetInt("5a") == 1)
                                {
                                    done1 = true;
                                }
                                if (UnityEngine.PlayerPrefs.GetInt("5b") == 1)
                                {
                                    done2 = true;
                                }
                                // Set 5 loads its second slot as a star target. The distance and
                                // money thresholds fill the other two slots.
                                left2 = UnityEngine.PlayerPrefs.GetInt("5bl");
                                if (UnityEngine.PlayerPrefs.GetInt("5c") == 1)
                                {
                                    done3 = true;
                                }
                            }
                            else
                            {
                                if (i == 6)
                                {
                                    if (UnityEngine.PlayerPrefs.GetInt("6a") == 1)
                                    {
                                        done1 = true;
                                    }
                                    if (UnityEngine.PlayerPrefs.GetInt("6b") == 1)
                                    {
                                        done2 = true;
                                    }
                                    if (UnityEngine.PlayerPrefs.GetInt("6c") == 1)
                                    {
                                        done3 = true;
                                    }
                                    // Set 6 loads its third slot as a points target, after two
                                    // thresholds for jumps and distance.
                                    left3 = UnityEngine.PlayerPrefs.GetInt("6cl");
                                }
                                else
                                {
                                    if (i == 7)
                                    {
                                        if (UnityEngine.PlayerPrefs.GetInt("7a") == 1)
                                        {
                                            done1 = true;
                                        }
                                        // Set 7 loads its first slot as a star target, followed by
                                        // money and distance thresholds.
                                        left1 = UnityEngine.PlayerPrefs.GetInt("7al");
                                        if (UnityEngine.PlayerPrefs.GetInt("7b") == 1)
                                        {
                                            done2 = true;
                                        }
                                        if (UnityEngine.PlayerPrefs.GetInt("7c") == 1)
                                        {
                                            done3 = true;
                                        }
                                    }
                                    else
                                    {
                                        if (i == 8)
                                        {
                                            if (UnityEngine.PlayerPrefs.GetInt("8a") == 1)
                                            {
                                                done1 = true;
                                            }
                                            if (UnityEngine.PlayerPrefs.GetInt("8b") == 1)
                                            {
                                                done2 = true;
                                            }
                                            // Set 8 loads two slots: the second as a points target
                                            // here and the third as a star target below. Its first
                                            // goal is a jump threshold.
                                            left2 = UnityEngine.PlayerPrefs.GetInt("8bl");
                                            if (UnityEngine.PlayerPrefs.GetInt("8c") == 1)
                                            {
                                                done3 = true;
                                            }
                                            left3 = UnityEngine.PlayerPrefs.GetInt("8cl");
                                        }
                                        else
                                        {
                                            // Set 9 loads no target, because its money, distance
                                            // and jump goals compare live counters with fixed
                                            // numbers.
                                            if (i == 9)
                                            {
                                                if (UnityEngine.PlayerPrefs.GetInt("9a") == 1)
                                                {
                                                    done1 = true;
                                                }
                                                if (UnityEngine.PlayerPrefs.GetInt("9b") == 1)
                                                {
                                                    done2 = true;
                                                }
                                                if (UnityEngine.PlayerPrefs.GetInt("9c") == 1)
                                                {
                                                    done3 = true;
                                                }
                                            }
                                            else
                                            {
                                                if (i == 10)
                                                {
                                                    if (UnityEngine.PlayerPrefs.GetInt("10a") == 1)
                                                    {
                                                        done1 = true;
                                                    }
                                                    // Set 10 loads its first slot as a star target. Its
                                                    // money and distance goals are thresholds.
                                                    left1 = UnityEngine.PlayerPrefs.GetInt("10al");
                                                    if (UnityEngine.PlayerPrefs.GetInt("10b") == 1)
                                                    {
                                                        done2 = true;
                                                    }
                                                    if (UnityEngine.PlayerPrefs.GetInt("10c") == 1)
                                                    {
                                                        done3 = true;
                                                    }
                                                }
                                                else
                                                {
                                                    if (i == 11)
                                                    {
                                                        if (UnityEngine.PlayerPrefs.GetInt("11a") == 1)
                                                        {
                                                            done1 = true;
                                                        }
                                                        if (UnityEngine.PlayerPrefs.GetInt("11b") == 1)
                                                        {
                                                            done2 = true;
                                                        }
                                                        // Set 11 loads its second slot as a points target,
                                                        // placed between a jump threshold and a distance
                                                        // threshold.
                                                        left2 = UnityEngine.PlayerPrefs.GetInt("11bl");
                                                        if (UnityEngine.PlayerPrefs.GetInt("11c") == 1)
                                                        {
                                                            done3 = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (i == 12)
                                                        {
                                                            if (UnityEngine.PlayerPrefs.GetInt("12a") == 1)
                                                            {
                                                                done1 = true;
                                                            }
                                                            // Set 12 loads its first slot for stars and, below,
                                                            // its third slot for points, with a jump threshold
                                                            // between them.
                                                            left1 = UnityEngine.PlayerPrefs.GetInt("12al");
                                                            if (UnityEngine.PlayerPrefs.GetInt("12b") == 1)
                                                            {
                                                                done2 = true;
                                                            }
                                                            if (UnityEngine.PlayerPrefs.GetInt("12c") == 1)
                                                            {
                                                                done3 = true;
                                                            }
                                                            left3 = UnityEngine.PlayerPrefs.GetInt("12cl");
                                                        }
                                                        else
                                                        {
                                                            if (i == 13)
                                                            {
                                                                if (UnityEngine.PlayerPrefs.GetInt("13a") == 1)
                                                                {
                                                                    done1 = true;
                                                                }
                                                                if (UnityEngine.PlayerPrefs.GetInt("13b") == 1)
                                                                {
                                                                    done2 = true;
                                                                }
                                                                // Set 13 loads its second slot as a star target,
                                                                // placed between distance and jump thresholds.
                                                                left2 = UnityEngine.PlayerPrefs.GetInt("13bl");
                                                                if (UnityEngine.PlayerPrefs.GetInt("13c") == 1)
                                                                {
                                                                    done3 = true;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (i == 14)
                                                                {
                                                                    if (UnityEngine.PlayerPrefs.GetInt("14a") == 1)
                                                                    {
                                                                        done1 = true;
                                                                    }
                                                                    // Set 14 loads its first slot as a points target,
                                                                    // followed by money and distance thresholds.
                                                                    left1 = UnityEngine.PlayerPrefs.GetInt("14al");
                                                                    if (UnityEngine.PlayerPrefs.GetInt("14b") == 1)
                                                                    {
                                                                        done2 = true;
                                                                    }
                                                                    if (UnityEngine.PlayerPrefs.GetInt("14c") == 1)
                                                                    {
                                                                        done3 = true;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (i == 15)
                                                                    {
                                                                        if (UnityEngine.PlayerPrefs.GetInt("15a") == 1)
                                                                        {
                                                                            done1 = true;
                                                                        }
                                                                        // Set 15 loads its first slot for stars and its
                                                                        // third slot for points, with a jump threshold in
                                                                        // the middle.
                                                                        left1 = UnityEngine.PlayerPrefs.GetInt("15al");
                                                                        if (UnityEngine.PlayerPrefs.GetInt("15b") == 1)
                                                                        {
                                                                            done2 = true;
                                                                        }
                                                                        if (UnityEngine.PlayerPrefs.GetInt("15c") == 1)
                                                                        {
                                                                            done3 = true;
                                                                        }
                                                                        left3 = UnityEngine.PlayerPrefs.GetInt("15cl");
                                                                    }
                                                                    else
                                                                    {
                                                                        if (i == 16)
                                                                        {
                                                                            if (UnityEngine.PlayerPrefs.GetInt("16a") == 1)
                                                                            {
                                                                                done1 = true;
                                                                            }
                                                                            if (UnityEngine.PlayerPrefs.GetInt("16b") == 1)
                                                                            {
                                                                                done2 = true;
                                                                            }
                                                                            // Set 16 loads its second slot as a star target,
                                                                            // placed between distance and money thresholds.
                                                                            left2 = UnityEngine.PlayerPrefs.GetInt("16bl");
                                                                            if (UnityEngine.PlayerPrefs.GetInt("16c") == 1)
                                                                            {
                                                                                done3 = true;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (i == 17)
                                                                            {
                                                                                if (UnityEngine.PlayerPrefs.GetInt("17a") == 1)
                                                                                {
                                                                                    done1 = true;
                                                                                }
                                                                                // Set 17 loads its first slot as a points target,
                                                                                // followed by jump and distance thresholds.
                                                                                left1 = UnityEngine.PlayerPrefs.GetInt("17al");
                                                                                if (UnityEngine.PlayerPrefs.GetInt("17b") == 1)
                                                                                {
                                                                                    done2 = true;
                                                                                }
                                                                                if (UnityEngine.PlayerPrefs.GetInt("17c") == 1)
                                                                                {
                                                                                    done3 = true;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                if (i == 18)
                                                                                {
                                                                                    if (UnityEngine.PlayerPrefs.GetInt("18a") == 1)
                                                                                    {
                                                                                        done1 = true;
                                                                                    }
                                                                                    // Set 18 loads its first slot for stars and its
                                                                                    // third slot for points, with a money threshold
                                                                                    // between them.
                                                                                    left1 = UnityEngine.PlayerPrefs.GetInt("18al");
                                                                                    if (UnityEngine.PlayerPrefs.GetInt("18b") == 1)
                                                                                    {
                                                                                        done2 = true;
                                                                                    }
                                                                                    if (UnityEngine.PlayerPrefs.GetInt("18c") == 1)
                                                                                    {
                                                                                        done3 = true;
                                                                                    }
                                                                                    left3 = UnityEngine.PlayerPrefs.GetInt("18cl");
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Like set 9, set 19 loads nothing, because all
                                                                                    // three of its goals are thresholds.
                                                                                    if (i == 19)
                                                                                    {
                                                                                        if (UnityEngine.PlayerPrefs.GetInt("19a") == 1)
                                                                                        {
                                                                                            done1 = true;
                                                                                        }
                                                                                        if (UnityEngine.PlayerPrefs.GetInt("19b") == 1)
                                                                                        {
                                                                                            done2 = true;
                                                                                        }
                                                                                        if (UnityEngine.PlayerPrefs.GetInt("19c") == 1)
                                                                                        {
                                                                                            done3 = true;
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (i == 20)
                                                                                        {
                                                                                            if (UnityEngine.PlayerPrefs.GetInt("20a") == 1)
                                                                                            {
                                                                                                done1 = true;
                                                                                            }
                                                                                            // Set 20 is the only set that loads both of its
                                                                                            // first two slots, stars first and then points. Its
                                                                                            // third goal is a distance threshold.
                                                                                            left1 = UnityEngine.PlayerPrefs.GetInt("20al");
                                                                                            if (UnityEngine.PlayerPrefs.GetInt("20b") == 1)
                                                                                            {
                                                                                                done2 = true;
                                                                                            }
                                                                                            left2 = UnityEngine.PlayerPrefs.GetInt("20bl");
                                                                                            if (UnityEngine.PlayerPrefs.GetInt("20c") == 1)
                                                                                            {
                                                                                                done3 = true;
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
            }
            // Turned on here, after every flag and target is loaded and before the first wait. Any
            // value set elsewhere before this point is overwritten.
            sprawdzaj = true;
            while (sprawdzaj)
            {
                // WaitForSeconds counts scaled game time, so with Time.timeScale at 0 no check
                // happens until time runs again. The first check comes one second after Start, not
                // at once.
                yield return new UnityEngine.WaitForSeconds(1);
                // Runs one full pass over the set banner, the goals and the records. This loop is
                // the only caller in this class, which fixes the check rate at one per second.
                dawaj();
            }
            // Ends the coroutine once polling stops. Nothing in this class restarts it, so goals
            // and records go unchecked for the rest of this object's life.
            yield break;
        }
    }

    /// <summary>
    /// Runs one check pass: the set banner test first, then the three goals of the cached set, then
    /// the two record tests. Each goal is a guarded if that is skipped once its done flag is true.
    /// On success it sets the flag, writes the goal text, plays the banner clip and sound, and
    /// saves its key as 1 for Start to read back. It returns nothing and keeps no state beyond
    /// those flags and latches.
    /// </summary>
    public virtual void dawaj()
    {
        // Tested before this call's goal checks, so finishing the last goal shows the set banner
        // one tick later. For example, if goal three is done at second 40, the set banner appears
        // at second 41. zwiekszono keeps it to once per Start.
        if (done1 && done2 && done3 && zwiekszono == false)
        {
            // Latched before any UI call, so the banner and sound below run once even though the
            // three flags stay true on every later tick.
            zwiekszono = true;
            // zestaw is a byte, so ToString gives the plain number. Set 12 therefore shows "of SET
            // 12".
            allmzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "of SET " + zestaw.ToString();
            allmzakonczona.GetComponent<UnityEngine.Animation>().Play("koniec_zestawu");
            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaokall);
        }
        // Branches on the cached byte, not on the stored key, and picks the three goals whose
        // slots Start loaded for the same number. Within a set the three ifs are independent, so
        // one call can complete several goals at once.
        if (zestaw == 1)
        {
            // Threshold goals compare a live counter with a fixed number: a skoki of 9 fails, and
            // 10 or more passes. The flag is set first, before any UI call, so the goal cannot
            // fire again on the next tick.
            if (done1 != true && skoki >= 10)
            {
                done1 = true;
                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Jump X10 in one run'";
                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                // Writes "1a" = 1, the same key Start tests for set 1. This goal is then restored
                // as done in later runs of that set and is never announced again.
                UnityEngine.PlayerPrefs.SetInt("1a", 1);
            }
            // liczpkt.dystans is read as the run's distance, the same value the distance record
            // check compares with staryrecdist. This goal needs 50 or more.
            if (done2 != true && liczpkt.dystans >= 50)
            {
                done2 = true;
                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 50m in one run'";
                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                UnityEngine.PlayerPrefs.SetInt("1b", 1);
            }
            // Stored-target form: left3 minus the stars of this run. With left3 = 1, the first
            // star gives 1 - 1 = 0 and completes the goal. With left3 at 0 or less, it completes
            // on the first check even with no stars.
            if (done3 != true && left3 - gwiazdy <= 0)
            {
                done3 = true;
                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Collect 1 Star'";
                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                UnityEngine.PlayerPrefs.SetInt("1c", 1);
            }
        }
        else
        {
            // Sets 2 to 20 follow the same pattern as set 1, with different counters and numbers.
            // Each branch saves keys whose number matches its set and whose letter matches its
            // slot, so Start restores exactly the flags written here.
            if (zestaw == 2)
            {
                if (done1 != true && left1 - gwiazdy <= 0)
                {
                    done1 = true;
                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Collect 2 Stars'";
                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                    UnityEngine.PlayerPrefs.SetInt("2a", 1);
                }
                // Money threshold: kasa.hd must reach 30 or more for the second goal of set 2,
                // shown to the player with a $ sign.
                if (done2 != true && kasa.hd >= 30)
                {
                    done2 = true;
                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 30$ in one run'";
                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                    UnityEngine.PlayerPrefs.SetInt("2b", 1);
                }
                // Points are (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile, the same sum the
                // points record uses. With left3 = 500, a distance of 120, a kasa.hd of 30 and a
                // multiplier of 3 give (120 + 30) * 3 = 450, and 500 - 450 = 50, so the goal
                // waits. At a distance of 140 the sum becomes (140 + 30) * 3 = 510, and the goal
                // completes.
                if (done3 != true && left3 - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile <= 0)
                {
                    done3 = true;
                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 500points'";
                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                    UnityEngine.PlayerPrefs.SetInt("2c", 1);
                }
            }
            else
            {
                if (zestaw == 3)
                {
                    if (done1 != true && skoki >= 25)
                    {
                        done1 = true;
                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Jump X25 in one run'";
                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                        UnityEngine.PlayerPrefs.SetInt("3a", 1);
                    }
                    if (done2 != true && left2 - gwiazdy <= 0)
                    {
                        done2 = true;
                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Collect 5 Stars'";
                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                        UnityEngine.PlayerPrefs.SetInt("3b", 1);
                    }
                    if (done3 != true && liczpkt.dystans >= 100)
                    {
                        done3 = true;
                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 100m in one run'";
                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                        UnityEngine.PlayerPrefs.SetInt("3c", 1);
                    }
                }
                else
                {
                    if (zestaw == 4)
                    {
                        // Set 4 compares its first slot with the same points sum. With left1 =
                        // 1500 and a multiplier of 2, the goal completes once distance plus
                        // kasa.hd reaches 750, because 750 * 2 = 1500.
                        if (done1 != true && left1 - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile <= 0)
                        {
                            done1 = true;
                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 1500points'";
                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                            UnityEngine.PlayerPrefs.SetInt("4a", 1);
                        }
                        if (done2 != true && kasa.hd >= 60)
                        {
                            done2 = true;
                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 60$ in one run'";
                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                            UnityEngine.PlayerPrefs.SetInt("4b", 1);
                        }
                        if (done3 != true && skoki >= 35)
                        {
                            done3 = true;
                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Jump X35 in one run'";
                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                            UnityEngine.PlayerPrefs.SetInt("4c", 1);
                        }
                    }
                    else
                    {
                        if (zestaw == 5)
                        {
                            if (done1 != true && liczpkt.dystans >= 150)
                            {
                                done1 = true;
                                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 150m in one run'";
                                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                UnityEngine.PlayerPrefs.SetInt("5a", 1);
                            }
                            if (done2 != true && left2 - gwiazdy <= 0)
                            {
                                done2 = true;
                                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Collect 10 Stars'";
                                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                UnityEngine.PlayerPrefs.SetInt("5b", 1);
                            }
                            // Money thresholds grow with the set: 30 in set 2, 60 in set 4, 100
                            // here, then 150, 200, 250, 400, 500 and 600, up to 800 in set 19.
                            if (done3 != true && kasa.hd >= 100)
                            {
                                done3 = true;
                                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 100$ in one run'";
                                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                UnityEngine.PlayerPrefs.SetInt("5c", 1);
                            }
                        }
                        else
                        {
                            if (zestaw == 6)
                            {
                                // Jump thresholds grow the same way: 10 in set 1, 25 in set 3, 35
                                // in set 4, 40 here, then 50, 60, 70, 80, 90, 100 and 140, up to
                                // 200 in set 19.
                                if (done1 != true && skoki >= 40)
                                {
                                    done1 = true;
                                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Jump X40 in one run'";
                                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                    UnityEngine.PlayerPrefs.SetInt("6a", 1);
                                }
                                if (done2 != true && liczpkt.dystans >= 200)
                                {
                                    done2 = true;
                                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 200m in one run'";
                                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                    UnityEngine.PlayerPrefs.SetInt("6b", 1);
                                }
                                if (done3 != true && left3 - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile <= 0)
                                {
                                    done3 = true;
                                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 6000points'";
                                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                    UnityEngine.PlayerPrefs.SetInt("6c", 1);
                                }
                            }
                            else
                            {
                                if (zestaw == 7)
                                {
                                    if (done1 != true && left1 - gwiazdy <= 0)
                                    {
                                        done1 = true;
                                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Collect 15 Stars'";
                                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                        UnityEngine.PlayerPrefs.SetInt("7a", 1);
                                    }
                                    if (done2 != true && kasa.hd >= 150)
                                    {
                                        done2 = true;
                                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 150$ in one run'";
                                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                        UnityEngine.PlayerPrefs.SetInt("7b", 1);
                                    }
                                    // Distance thresholds run from 50 in set 1 through 100, 150,
                                    // 200 and this 280, up to 1200 in set 20. Each is compared
                                    // with >=, so reaching the exact number is enough.
                                    if (done3 != true && liczpkt.dystans >= 280)
                                    {
                                        done3 = true;
                                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 280m in one run'";
                                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                        UnityEngine.PlayerPrefs.SetInt("7c", 1);
                                    }
                                }
                                else
                                {
                                    if (zestaw == 8)
                                    {
                                        if (done1 != true && skoki >= 50)
                                        {
                                            done1 = true;
                                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Jump X50 in one run'";
                                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                            UnityEngine.PlayerPrefs.SetInt("8a", 1);
                                        }
                                        // Here the points target sits in the second slot, so the
                                        // field is left2 and the saved key is "8b". The slot, the
                                        // field and the key letter must match the set 8 branch in
                                        // Start, which loads left2 from "8bl".
                                        if (done2 != true && left2 - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile <= 0)
                                        {
                                            done2 = true;
                                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 10000points'";
                                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                            UnityEngine.PlayerPrefs.SetInt("8b", 1);
                                        }
                                        // The star target of set 8 uses left3, loaded in Start
                                        // from "8cl". Because a star goal and a points goal in the
                                        // same set use separate slots, neither overwrites the
                                        // other's target.
                                        if (done3 != true && left3 - gwiazdy <= 0)
                                        {
                                            done3 = true;
                                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Collect 20 Stars'";
                                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                            UnityEngine.PlayerPrefs.SetInt("8c", 1);
                                        }
                                    }
                                    else
                                    {
                                        // Set 9 needs no stored target. All three checks use live
                                        // counters against fixed numbers, so each one is judged on
                                        // this run alone.
                                        if (zestaw == 9)
                                        {
                                            if (done1 != true && kasa.hd >= 200)
                                            {
                                                done1 = true;
                                                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 200$ in one run'";
                                                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                UnityEngine.PlayerPrefs.SetInt("9a", 1);
                                            }
                                            if (done2 != true && liczpkt.dystans >= 350)
                                            {
                                                done2 = true;
                                                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 350m in one run'";
                                                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                UnityEngine.PlayerPrefs.SetInt("9b", 1);
                                            }
                                            if (done3 != true && skoki >= 60)
                                            {
                                                done3 = true;
                                                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Jump X60 in one run'";
                                                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                UnityEngine.PlayerPrefs.SetInt("9c", 1);
                                            }
                                        }
                                        else
                                        {
                                            if (zestaw == 10)
                                            {
                                                if (done1 != true && left1 - gwiazdy <= 0)
                                                {
                                                    done1 = true;
                                                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Collect 40 Stars'";
                                                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                    UnityEngine.PlayerPrefs.SetInt("10a", 1);
                                                }
                                                if (done2 != true && kasa.hd >= 250)
                                                {
                                                    done2 = true;
                                                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 250$ in one run'";
                                                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                    UnityEngine.PlayerPrefs.SetInt("10b", 1);
                                                }
                                                if (done3 != true && liczpkt.dystans >= 400)
                                                {
                                                    done3 = true;
                                                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 400m in one run'";
                                                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                    UnityEngine.PlayerPrefs.SetInt("10c", 1);
                                                }
                                            }
                                            else
                                            {
                                                if (zestaw == 11)
                                                {
                                                    if (done1 != true && skoki >= 70)
                                                    {
                                                        done1 = true;
                                                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Jump X70 in one run'";
                                                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                        UnityEngine.PlayerPrefs.SetInt("11a", 1);
                                                    }
                                                    // If gra_mnoznik.ile is 0, the points sum is 0, so
                                                    // with a positive left2 this goal cannot complete
                                                    // while the multiplier stays at 0.
                                                    if (done2 != true && left2 - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile <= 0)
                                                    {
                                                        done2 = true;
                                                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 15000points'";
                                                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                        UnityEngine.PlayerPrefs.SetInt("11b", 1);
                                                    }
                                                    if (done3 != true && liczpkt.dystans >= 450)
                                                    {
                                                        done3 = true;
                                                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 450m in one run'";
                                                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                        UnityEngine.PlayerPrefs.SetInt("11c", 1);
                                                    }
                                                }
                                                else
                                                {
                                                    if (zestaw == 12)
                                                    {
                                                        if (done1 != true && left1 - gwiazdy <= 0)
                                                        {
                                                            done1 = true;
                                                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Collect 45 Stars'";
                                                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                            UnityEngine.PlayerPrefs.SetInt("12a", 1);
                                                        }
                                                        if (done2 != true && skoki >= 80)
                                                        {
                                                            done2 = true;
                                                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Jump X80 in one run'";
                                                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                            UnityEngine.PlayerPrefs.SetInt("12b", 1);
                                                        }
                                                        // Set 12 puts its points target in the third slot,
                                                        // the same field Start loads from "12cl". Its first
                                                        // slot, loaded from "12al", is a star target, so the
                                                        // two goals subtract different counters from
                                                        // different fields.
                                                        if (done3 != true && left3 - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile <= 0)
                                                        {
                                                            done3 = true;
                                                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 20000points'";
                                                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                            UnityEngine.PlayerPrefs.SetInt("12c", 1);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (zestaw == 13)
                                                        {
                                                            if (done1 != true && liczpkt.dystans >= 500)
                                                            {
                                                                done1 = true;
                                                                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 500m in one run'";
                                                                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                UnityEngine.PlayerPrefs.SetInt("13a", 1);
                                                            }
                                                            if (done2 != true && left2 - gwiazdy <= 0)
                                                            {
                                                                done2 = true;
                                                                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Collect 80 Stars'";
                                                                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                UnityEngine.PlayerPrefs.SetInt("13b", 1);
                                                            }
                                                            if (done3 != true && skoki >= 90)
                                                            {
                                                                done3 = true;
                                                                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Jump X90 in one run'";
                                                                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                UnityEngine.PlayerPrefs.SetInt("13c", 1);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (zestaw == 14)
                                                            {
                                                                // Set 14 checks its points target from the first
                                                                // slot. The money and distance goals below do not
                                                                // depend on it, so any of the three can finish
                                                                // first.
                                                                if (done1 != true && left1 - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile <= 0)
                                                                {
                                                                    done1 = true;
                                                                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 30000points'";
                                                                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                    UnityEngine.PlayerPrefs.SetInt("14a", 1);
                                                                }
                                                                if (done2 != true && kasa.hd >= 400)
                                                                {
                                                                    done2 = true;
                                                                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 400$ in one run'";
                                                                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                    UnityEngine.PlayerPrefs.SetInt("14b", 1);
                                                                }
                                                                if (done3 != true && liczpkt.dystans >= 550)
                                                                {
                                                                    done3 = true;
                                                                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 550m in one run'";
                                                                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                    UnityEngine.PlayerPrefs.SetInt("14c", 1);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (zestaw == 15)
                                                                {
                                                                    if (done1 != true && left1 - gwiazdy <= 0)
                                                                    {
                                                                        done1 = true;
                                                                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Collect 100 Stars'";
                                                                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                        UnityEngine.PlayerPrefs.SetInt("15a", 1);
                                                                    }
                                                                    if (done2 != true && skoki >= 100)
                                                                    {
                                                                        done2 = true;
                                                                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Jump X100 in one run'";
                                                                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                        UnityEngine.PlayerPrefs.SetInt("15b", 1);
                                                                    }
                                                                    // Set 15 subtracts the points sum from left3, while
                                                                    // its first goal subtracts gwiazdy from left1. Start
                                                                    // loads both fields, from "15al" and "15cl".
                                                                    if (done3 != true && left3 - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile <= 0)
                                                                    {
                                                                        done3 = true;
                                                                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 50000points'";
                                                                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                        UnityEngine.PlayerPrefs.SetInt("15c", 1);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (zestaw == 16)
                                                                    {
                                                                        if (done1 != true && liczpkt.dystans >= 600)
                                                                        {
                                                                            done1 = true;
                                                                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 600m in one run'";
                                                                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                            UnityEngine.PlayerPrefs.SetInt("16a", 1);
                                                                        }
                                                                        if (done2 != true && left2 - gwiazdy <= 0)
                                                                        {
                                                                            done2 = true;
                                                                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Collect 150 Stars'";
                                                                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                            UnityEngine.PlayerPrefs.SetInt("16b", 1);
                                                                        }
                                                                        if (done3 != true && kasa.hd >= 500)
                                                                        {
                                                                            done3 = true;
                                                                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 500$ in one run'";
                                                                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                            UnityEngine.PlayerPrefs.SetInt("16c", 1);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (zestaw == 17)
                                                                        {
                                                                            // Set 17 example: with left1 = 80000, a distance of
                                                                            // 1000, a kasa.hd of 600 and a multiplier of 50 give
                                                                            // (1000 + 600) * 50 = 80000, so 80000 - 80000 = 0
                                                                            // and the goal completes.
                                                                            if (done1 != true && left1 - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile <= 0)
                                                                            {
                                                                                done1 = true;
                                                                                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 80000points'";
                                                                                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                                UnityEngine.PlayerPrefs.SetInt("17a", 1);
                                                                            }
                                                                            if (done2 != true && skoki >= 140)
                                                                            {
                                                                                done2 = true;
                                                                                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Jump X140 in one run'";
                                                                                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                                UnityEngine.PlayerPrefs.SetInt("17b", 1);
                                                                            }
                                                                            if (done3 != true && liczpkt.dystans >= 750)
                                                                            {
                                                                                done3 = true;
                                                                                mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 750m in one run'";
                                                                                mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                                this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                                UnityEngine.PlayerPrefs.SetInt("17c", 1);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (zestaw == 18)
                                                                            {
                                                                                if (done1 != true && left1 - gwiazdy <= 0)
                                                                                {
                                                                                    done1 = true;
                                                                                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Collect 200 Stars'";
                                                                                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                                    UnityEngine.PlayerPrefs.SetInt("18a", 1);
                                                                                }
                                                                                if (done2 != true && kasa.hd >= 600)
                                                                                {
                                                                                    done2 = true;
                                                                                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 600$ in one run'";
                                                                                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                                    UnityEngine.PlayerPrefs.SetInt("18b", 1);
                                                                                }
                                                                                // Set 18 subtracts the points sum from left3, loaded
                                                                                // from "18cl". The star goal above uses left1 from
                                                                                // "18al".
                                                                                if (done3 != true && left3 - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile <= 0)
                                                                                {
                                                                                    done3 = true;
                                                                                    mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 120000points'";
                                                                                    mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                                    this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                                    UnityEngine.PlayerPrefs.SetInt("18c", 1);
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                if (zestaw == 19)
                                                                                {
                                                                                    if (done1 != true && liczpkt.dystans >= 900)
                                                                                    {
                                                                                        done1 = true;
                                                                                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 900m in one run'";
                                                                                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                                        UnityEngine.PlayerPrefs.SetInt("19a", 1);
                                                                                    }
                                                                                    if (done2 != true && skoki >= 200)
                                                                                    {
                                                                                        done2 = true;
                                                                                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Jump X200 in one run'";
                                                                                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                                        UnityEngine.PlayerPrefs.SetInt("19b", 1);
                                                                                    }
                                                                                    if (done3 != true && kasa.hd >= 800)
                                                                                    {
                                                                                        done3 = true;
                                                                                        mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 800$ in one run'";
                                                                                        mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                                        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                                        UnityEngine.PlayerPrefs.SetInt("19c", 1);
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Last branch. A zestaw above 20, or 0, falls
                                                                                    // through every else and checks no goal, so no goal
                                                                                    // flag or key changes.
                                                                                    if (zestaw == 20)
                                                                                    {
                                                                                        if (done1 != true && left1 - gwiazdy <= 0)
                                                                                        {
                                                                                            done1 = true;
                                                                                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Collect 500 Stars'";
                                                                                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                                            UnityEngine.PlayerPrefs.SetInt("20a", 1);
                                                                                        }
                                                                                        // Set 20 keeps its points target in left2. With
                                                                                        // left2 = 1000000, a distance of 1200, a kasa.hd of
                                                                                        // 800 and a multiplier of 500 give 2000 * 500 =
                                                                                        // 1000000, which brings the difference to 0 and
                                                                                        // completes the goal.
                                                                                        if (done2 != true && left2 - (liczpkt.dystans + kasa.hd) * gra_mnoznik.ile <= 0)
                                                                                        {
                                                                                            done2 = true;
                                                                                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 1000000points'";
                                                                                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                                            UnityEngine.PlayerPrefs.SetInt("20b", 1);
                                                                                        }
                                                                                        if (done3 != true && liczpkt.dystans >= 1200)
                                                                                        {
                                                                                            done3 = true;
                                                                                            mzakonczona_co.GetComponent<UnityEngine.GUIText>().text = "'Get 1200m in one run'";
                                                                                            mzakonczona.GetComponent<UnityEngine.Animation>().Play("misja_zakonczona");
                                                                                            this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(misjaok);
                                                                                            UnityEngine.PlayerPrefs.SetInt("20c", 1);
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
        }
        // Record checks run on every tick after the goals and use the same points sum. The test is
        // strict: with staryrecpkt = 1000, a sum of exactly 1000 does not count, but 1001 does.
        // With no saved record, which reads as 0, any positive sum starts nowypkt.
        if ((liczpkt.dystans + kasa.hd) * gra_mnoznik.ile > staryrecpkt && !staryrecpktzal)
        {
            // Latched before the coroutine starts, so the next tick, one second later, cannot
            // start a second copy while the first is still in its 2.5-second wait.
            staryrecpktzal = true;
            StartCoroutine(nowypkt());
        }
        // Distance record: liczpkt.dystans alone is compared with staryrecdist, again strictly
        // greater, so 301 beats a record of 300 but 300 does not.
        if (liczpkt.dystans > staryrecdist && !staryrecdistzal)
        {
            staryrecdistzal = true;
            StartCoroutine(nowydist());
        }
    }

    /// <summary>
    /// Shows the new-score banner by playing the sound, activating the banner, playing 'new_score',
    /// waiting 2.5 seconds and hiding it again. It runs as a coroutine on this MonoBehaviour, so
    /// deactivating or destroying this object stops it before the hide.
    /// </summary>
    public virtual System.Collections.IEnumerator nowypkt()
    {
        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(nowypktaud);
        // Activated before the clip is played, so 'new_score' runs on an active object.
        newscore.SetActive(true);
        newscore.GetComponent<UnityEngine.Animation>().Play("new_score");
        // Scaled time, so a pause with Time.timeScale at 0 keeps the banner on screen until time
        // runs again.
        yield return new UnityEngine.WaitForSeconds(2.5f);
        // Hides the banner again. Nothing in this class shows it afterwards, because the latch
        // stays set until the next Start.
        newscore.SetActive(false);
    }

    /// <summary>
    /// Distance counterpart of nowypkt. It uses newdistance, the 'new_distance' clip and
    /// nowydistaud, with the same 2.5-second display.
    /// </summary>
    public virtual System.Collections.IEnumerator nowydist()
    {
        this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(nowydistaud);
        newdistance.SetActive(true);
        newdistance.GetComponent<UnityEngine.Animation>().Play("new_distance");
        // If both records are beaten in the same tick, both coroutines start and run side by side,
        // and each hides only its own banner.
        yield return new UnityEngine.WaitForSeconds(2.5f);
        newdistance.SetActive(false);
    }

    public virtual void Main()
    {
    }
}

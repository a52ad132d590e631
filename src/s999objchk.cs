/*
 * Runs one level's scoring and animal show from a single component: trigger hits on tagged targets
 * raise shared static counters, start a score count-up and make a matching scene animal bolt.
 * Start finds the scene objects by name, hides most of them, and starts three coroutines that poll
 * those counters side by side. running releases a walking group along path1 once both targets of a
 * pair are hit. occount handles the all-clear banner, the rabbit start and the ending parade,
 * which ends in endmove's closing scene. iccount blinks a marker.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs an AudioSource on the same object, because Start reads it with GetComponent and plays
/// through it at once. Unity calls OnTriggerEnter only when one of the two colliders is a trigger
/// and at least one of the two objects carries a Rigidbody. Every scene object it drives is found
/// by exact name, so a renamed object leaves its field null.
/// </summary>
public class s999objchk : MonoBehaviour
{
    /// <summary>
    /// These are static, so every script reads the same values and they outlive a scene reload;
    /// Start zeroes them again. OC counts overall progress and drives the banners and the
    /// ending. C1 to C14 count hits per animal pair and drive the group releases. C15 and C16
    /// become 1 once "goal" and "goal2" are reached, and the rabbits stop moving from then on.
    /// </summary>
    public static int OC, C1, C2, C3, C4, C5, C6, C7, C8, C10, C11, C12, C13, C14, C15, C16;

    /// <summary>
    /// Clips played through mysound. cash ticks with each score step in the count-ups and in
    /// allclear. acs and acs2 open and close the all-clear banner. f1 marks a goal and also plays
    /// whenever the animal tied to a hit is null. end plays near the close of endmove.
    /// </summary>
    public AudioClip cash, acs, acs2, f1, f2, f3, end;
    /// <summary>
    /// This field is public, but Start overwrites it with this object's own AudioSource, so a value
    /// set in the inspector is not kept. Every one-shot in this class goes through this one source,
    /// so a Stop call silences all of them together.
    /// </summary>
    public AudioSource mysound;
    /// <summary>
    /// dmbplay plays tui_pre after stopping the source. tui_cli plays once, when occount starts the
    /// ending parade.
    /// </summary>
    public AudioClip tui_pre, tui_cli;
    /// <summary>
    /// Each animal has a pair of clips. The first (bear1, duck01, chicken1 and so on) plays when
    /// one of its targets is hit. The second plays as its group is released in running and again
    /// during endmove. deer1 and deer2 serve both the doe and the stag, goat1 and goat2 serve the
    /// sheep, and bull1 and bull2 the cows. step adds footfalls under the larger groups, water
    /// plays as Start runs, and kid plays in endmove.
    /// </summary>
    public AudioClip bear1, bear2, boar1, boar2, bull1, bull2, chicken1, chicken2, deer1, deer2, duck01, duck02, fox1, fox2, goat1, goat2, horse1, horse2, moose1, moose2, raccoon1, raccoon2, skunk1, skunk2, wolf1, wolf2, step, water, kid;
    /// <summary>
    /// All found by name in Start. eb and nb are shown only by endmove. ssb and its three ssba
    /// parts act out the closing scene. st1 is the object named scoretext, which pulses on each
    /// score tick. cam is the cammgr object; the ending switches on its s999endcam component.
    /// </summary>
    GameObject eb, nb, ssb, ssba1, ssba2, ssba3, st1, cam;
    /// <summary>
    /// Found by name in Start and left active. endmove plays its happy and clap states, then moves
    /// it to op2 and turns it to op3.
    /// </summary>
    GameObject girl;

    /// <summary>
    /// ic is blinked by iccount. ac is the all-clear banner that occount slides across the screen
    /// and allclear rocks. move is only read: its x position decides whether iccount shows ic.
    /// </summary>
    GameObject ic, ac, btncon, move;
    /// <summary>
    /// The animals that bolt when a target is hit, two per pair counter. Each is found once in
    /// Start. If its name is missing, or the object is inactive at that moment, the field stays
    /// null and a hit plays f1 instead of animating it.
    /// </summary>
    GameObject bear25, bear26, boar28, boar27, fox7, fox8, doe18, doe17, moose20, moose19, rabbit1, rabbit2, skunk5, skunk6, raccoon11, raccoon12, stag15, stag16, wolf9, wolf10, sheep21, sheep22, chicken3, chicken4, duck1, duck2, cow23, cow24, horse13, horse14;
    /// <summary>
    /// Walkers released in groups by running and reused in the ending: q1 to q56 without q44 and
    /// q45, plus q001 to q005, which only walk in the ending. Start never looks up q44 and q45;
    /// they are found only at the point where a rotation is set on them.
    /// </summary>
    GameObject q1, q2, q3, q4, q5, q6, q7, q8, q9, q10, q11, q12, q13, q14, q15, q16, q17, q18, q19, q20, q21, q22, q23, q24, q25, q26, q27, q28, q29, q30, q31, q32, q33, q34, q35, q36, q37, q38, q39, q40, q41, q42, q43, q44, q45, q46, q47, q48, q49, q50, q51, q52, q53, q54, q55, q56, q001, q002, q003, q004, q005;

    Vector3 op = new Vector3(4, 1, 17);
    /// <summary>
    /// Latch that lets rabbitmove start at most once. It is an instance field, unlike the static
    /// counters, so it starts false with every new instance of this component.
    /// </summary>
    bool rabbitgo;
    /// <summary>
    /// Target position for the girl in endmove, reached with a 1.5 s easeInSine move.
    /// </summary>
    Vector3 op2 = new Vector3(88.5f, -280, 596);
    /// <summary>
    /// Euler angles for the girl's turn in endmove: a 0.7 s rotation to y 202.28 degrees, after
    /// which she is turned again to y 30.
    /// </summary>
    Vector3 op3 = new Vector3(0, 202.28f, 0);
    // Start is called before the first frame update
    void Start()
    {
        // Fetched before anything plays, because the next call plays water through it and would
        // throw if the component were missing.
        mysound = GetComponent<AudioSource>();
        // water starts as soon as the scene begins. It is a one-shot, so the Stop in dmbplay or in
        // a goal branch cuts it short.
        mysound.PlayOneShot(water);
        // Every Find here must run before the SetActive(false) calls below, because
        // GameObject.Find only returns active objects. Once hidden, these objects can be reached
        // only through the fields filled now.
        eb = GameObject.Find("eb"); nb = GameObject.Find("nb"); ssb = GameObject.Find("ssb");
        ssba1 = GameObject.Find("ssba1"); ssba2 = GameObject.Find("ssba2"); ssba3 = GameObject.Find("ssba3");
        st1 = GameObject.Find("scoretext");    cam = GameObject.Find("cammgr");

        ac = GameObject.Find("ac"); ic = GameObject.Find("ic");
        move = GameObject.Find("move");
        bear25 = GameObject.Find("bear25"); bear26 = GameObject.Find("bear26"); boar28 = GameObject.Find("boar28"); boar27 = GameObject.Find("boar27");
        fox7= GameObject.Find("fox7"); fox8 = GameObject.Find("fox8"); doe18 = GameObject.Find("doe18"); doe17 = GameObject.Find("doe17");
        moose20 = GameObject.Find("moose20"); moose19 = GameObject.Find("moose19"); rabbit1= GameObject.Find("rabbit1"); rabbit2 = GameObject.Find("rabbit2");
        skunk5 = GameObject.Find("skunk5"); skunk6 = GameObject.Find("skunk6"); raccoon11 = GameObject.Find("raccoon11"); raccoon12 = GameObject.Find("raccoon12");
        stag15 = GameObject.Find("stag15"); stag16 = GameObject.Find("stag16"); wolf9 = GameObject.Find("wolf9"); wolf10 = GameObject.Find("wolf10");
        sheep21 = GameObject.Find("sheep21"); sheep22 = GameObject.Find("sheep22"); chicken3 = GameObject.Find("chicken3"); chicken4 = GameObject.Find("chicken4");
        duck1 = GameObject.Find("duck1"); duck2 = GameObject.Find("duck2"); cow23 = GameObject.Find("cow23"); cow24 = GameObject.Find("cow24");
        horse13 = GameObject.Find("horse13"); horse14 = GameObject.Find("horse14"); girl = GameObject.Find("girl");


        // q44 and q45 are absent here and from the hiding list below, so they keep whatever state
        // the scene gives them until the sheep release or the ending finds them.
        q1 = GameObject.Find("q1"); q2 = GameObject.Find("q2"); q3 = GameObject.Find("q3"); q4 = GameObject.Find("q4"); q5 = GameObject.Find("q5");
        q6 = GameObject.Find("q6"); q7 = GameObject.Find("q7"); q8 = GameObject.Find("q8"); q9 = GameObject.Find("q9"); q10 = GameObject.Find("q10");
        q11 = GameObject.Find("q11"); q12 = GameObject.Find("q12"); q13 = GameObject.Find("q13"); q14 = GameObject.Find("q14"); q15 = GameObject.Find("q15");
        q16 = GameObject.Find("q16"); q17 = GameObject.Find("q17"); q18 = GameObject.Find("q18"); q19 = GameObject.Find("q19"); q20 = GameObject.Find("q20");
        q21 = GameObject.Find("q21"); q22 = GameObject.Find("q22"); q23 = GameObject.Find("q23"); q24 = GameObject.Find("q24"); q25 = GameObject.Find("q25");
        q26 = GameObject.Find("q26"); q27 = GameObject.Find("q27"); q28 = GameObject.Find("q28"); q29 = GameObject.Find("q29"); q30 = GameObject.Find("q30");
        q31 = GameObject.Find("q31"); q32 = GameObject.Find("q32"); q33 = GameObject.Find("q33"); q34 = GameObject.Find("q34"); q35 = GameObject.Find("q35");
        q36 = GameObject.Find("q36"); q37 = GameObject.Find("q37"); q38 = GameObject.Find("q38"); q39 = GameObject.Find("q39"); q40 = GameObject.Find("q40");
        q41 = GameObject.Find("q41"); q42 = GameObject.Find("q42"); q43 = GameObject.Find("q43");
        q46 = GameObject.Find("q46"); q47 = GameObject.Find("q47"); q48 = GameObject.Find("q48"); q49 = GameObject.Find("q49"); q50 = GameObject.Find("q50");
        q51 = GameObject.Find("q51"); q52 = GameObject.Find("q52"); q53 = GameObject.Find("q53"); q54 = GameObject.Find("q54"); q55 = GameObject.Find("q55");
        q56 = GameObject.Find("q56"); q001 = GameObject.Find("q001"); q002 = GameObject.Find("q002"); q003 = GameObject.Find("q003");
        q004 = GameObject.Find("q004"); q005 = GameObject.Find("q005");

        // Hides the closing-scene object and every walker until running or the ending turns them
        // back on. This is safe to do only because each was found above while still active.
        ssb.SetActive(false);
        q1.SetActive(false); q2.SetActive(false); q3.SetActive(false); q4.SetActive(false); q5.SetActive(false);
        q6.SetActive(false); q7.SetActive(false); q8.SetActive(false); q9.SetActive(false); q10.SetActive(false);
        q11.SetActive(false); q12.SetActive(false); q13.SetActive(false); q14.SetActive(false); q15.SetActive(false);
        q16.SetActive(false); q17.SetActive(false); q18.SetActive(false); q19.SetActive(false); q20.SetActive(false);
        q21.SetActive(false); q22.SetActive(false); q23.SetActive(false); q24.SetActive(false); q25.SetActive(false);
        q26.SetActive(false); q27.SetActive(false); q28.SetActive(false); q29.SetActive(false); q30.SetActive(false);
        q31.SetActive(false); q32.SetActive(false); q33.SetActive(false); q34.SetActive(false); q35.SetActive(false);
        q36.SetActive(false); q37.SetActive(false); q38.SetActive(false); q39.SetActive(false); q40.SetActive(false);
        q41.SetActive(false); q42.SetActive(false); q43.SetActive(false);
        q46.SetActive(false); q47.SetActive(false); q48.SetActive(false); q49.SetActive(false); q50.SetActive(false);
        q51.SetActive(false); q52.SetActive(false); q53.SetActive(false); q54.SetActive(false); q55.SetActive(false);
        q56.SetActive(false); q001.SetActive(false); q002.SetActive(false); q003.SetActive(false); q004.SetActive(false); q005.SetActive(false);
        // The reset runs before the coroutines start, and each coroutine waits at least a second
        // before its first check. So none of them reads a count left over from an earlier run.
        OC = 0; C1 = 0; C2 = 0; C3 = 0; C4 = 0; C5 = 0; C6 = 0; C7 = 0; C8 = 0; C10 = 0; C11 = 0; C12 = 0; C13 = 0; C14 = 0; C15 = 0; C16 = 0;
        // eb and nb stay hidden until endmove, ic until iccount's blink, and ac until the
        // all-clear in occount.
        eb.SetActive(false); nb.SetActive(false); ic.SetActive(false); ac.SetActive(false);
     
        // The three polling loops run side by side on this component. Like all Unity coroutines,
        // they stop if this object is deactivated or destroyed.
        StartCoroutine(occount());
        StartCoroutine(iccount());
        StartCoroutine(running());
    }

   /// <summary>
   /// Public entry point with no caller in this class. It stops the shared source, which silences
   /// any one-shot still sounding, then plays tui_pre on its own.
   /// </summary>
   public void dmbplay()
        {
        mysound.Stop();
        mysound.PlayOneShot(tui_pre);
    }

    /// <summary>
    /// Each object that enters runs at most one branch, because a collider carries a single tag. A
    /// target branch adds one to OC and to its pair counter, destroys the target, starts a
    /// 1000-point count-up and increments pointmgr.PT. It then plays the animal's first clip and
    /// makes the animal bolt. An untagged object, or one with an unhandled tag, changes nothing.
    /// </summary>
    private void OnTriggerEnter(Collider col)
    {

        // Tags go in pairs: case1 and case2 both feed C1, case3 and case4 feed C2, and so on. In
        // each pair the lower tag moves the higher-numbered animal and turns it to y -20. The
        // higher tag moves the other animal and turns it to y +20, so the two bolt away from each
        // other.
        if(col.gameObject.tag=="case1")
        {
            // The two counters grow together. Once both targets of a pair are hit, C1 is 2, the
            // exact value running waits for, and OC has gained 2 toward the 27 that occount
            // watches.
            OC++; C1++;
            // Destroying the target is what stops a tag from counting twice. Destroy takes effect
            // at the end of the frame, so the rest of this branch still runs.
            Destroy(col.gameObject);
            // Each hit gets its own count-up coroutine. Two quick hits run two of them side by
            // side, and the score gains 2000 in total.
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            // Unity's overloaded equality makes a destroyed object compare equal to null, just
            // like one that Find never located. In either case only f1 plays and no animation is
            // attempted.
            if (duck2 != null)
            {
                mysound.PlayOneShot(duck01);
                // Layer -1 with normalized time 0 restarts the run state from its first frame,
                // even if that state was already playing.
                duck2.GetComponent<Animator>().Play("Birds_Run", -1, 0);
                // The turn takes 0.5 s. The move below is delayed by the same 0.5 s, so the animal
                // sets off only once it has turned.
                iTween.RotateTo(duck2, iTween.Hash("y", -20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                // Moves the animal to world z -0.5 at constant speed over 1 s, keeping its x and
                // y. The whole reaction ends 1.5 s after the hit.
                iTween.MoveTo(duck2, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
            
        }
        // Mirror of case1 for the other animal of the pair. It feeds the same counters, so
        // whichever of the two targets is hit second brings C1 to 2.
        if (col.gameObject.tag == "case2")
        {
            OC++; C1++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (duck1 != null)
            {
                mysound.PlayOneShot(duck01);
                duck1.GetComponent<Animator>().Play("Birds_Run", -1, 0);
                iTween.RotateTo(duck1, iTween.Hash("y", 20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(duck1, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case3")
        {
            OC++; C2++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (chicken4 != null)
            {
                mysound.PlayOneShot(chicken1);
                chicken4.GetComponent<Animator>().Play("Birds_Run", -1, 0);
                iTween.RotateTo(chicken4, iTween.Hash("y", -20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(chicken4, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));

            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case4")
        {
            OC++; C2++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (chicken3 != null)
            {
                mysound.PlayOneShot(chicken1);
                chicken3.GetComponent<Animator>().Play("Birds_Run", -1, 0);
                iTween.RotateTo(chicken3, iTween.Hash("y", 20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(chicken3, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        // The skunks, wolves and raccoons below reuse the Fox_Run state, and the moose reuse
        // Deer_Run. Their Animators need a state with that exact name.
        if (col.gameObject.tag == "case5")
        {
            OC++; C3++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (skunk6 != null)
            {
                mysound.PlayOneShot(skunk1);
                skunk6.GetComponent<Animator>().Play("Fox_Run", -1, 0);
                iTween.RotateTo(skunk6, iTween.Hash("y", -20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(skunk6, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case6")
        {
            OC++; C3++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (skunk5 != null)
            {
                mysound.PlayOneShot(skunk1);
                skunk5.GetComponent<Animator>().Play("Fox_Run", -1, 0);
                iTween.RotateTo(skunk5, iTween.Hash("y", 20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(skunk5, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case7")
        {
            OC++; C4++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (fox8 != null)
            {
                mysound.PlayOneShot(fox1);
                fox8.GetComponent<Animator>().Play("Fox_Run", -1, 0);
                iTween.RotateTo(fox8, iTween.Hash("y", -20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(fox8, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case8")
        {
            OC++; C4++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (fox7 != null)
            {
                mysound.PlayOneShot(fox1);
                fox7.GetComponent<Animator>().Play("Fox_Run", -1, 0);
                iTween.RotateTo(fox7, iTween.Hash("y", 20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(fox7, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case9")
        {
            OC++; C5++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (wolf10 != null)
            {
                mysound.PlayOneShot(wolf1);
                wolf10.GetComponent<Animator>().Play("Fox_Run", -1, 0);
                iTween.RotateTo(wolf10, iTween.Hash("y", -20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(wolf10, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case10")
        {
            OC++; C5++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (wolf9 != null)
            {
                mysound.PlayOneShot(wolf1);
                wolf9.GetComponent<Animator>().Play("Fox_Run", -1, 0);
                iTween.RotateTo(wolf9, iTween.Hash("y", 20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(wolf9, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case11")
        {
            OC++; C6++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (raccoon12 != null)
            {
                mysound.PlayOneShot(raccoon1);
                raccoon12.GetComponent<Animator>().Play("Fox_Run", -1, 0);
                iTween.RotateTo(raccoon12, iTween.Hash("y", -20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(raccoon12, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case12")
        {
            OC++; C6++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (raccoon11 != null)
            {
                mysound.PlayOneShot(raccoon1);
                raccoon11.GetComponent<Animator>().Play("Fox_Run", -1, 0);
                iTween.RotateTo(raccoon11, iTween.Hash("y", 20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(raccoon11, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case13")
        {
            OC++; C7++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (horse14 != null)
            {
                mysound.PlayOneShot(horse1);
                horse14.GetComponent<Animator>().Play("Horse_Run", -1, 0);
                iTween.RotateTo(horse14, iTween.Hash("y", -20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(horse14, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case14")
        {
            OC++; C7++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (horse13 != null)
            {
                mysound.PlayOneShot(horse1);
                horse13.GetComponent<Animator>().Play("Horse_Run", -1, 0);
                iTween.RotateTo(horse13, iTween.Hash("y", 20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(horse13, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        // The deer pair uses tags case15 and case17 rather than neighbouring numbers, with doe17
        // and stag15, and both feed C8. The moose pair that follows feeds C10.
        if (col.gameObject.tag == "case15")
        {
            OC++; C8++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (doe17 != null)
            {
                mysound.PlayOneShot(deer1);
                doe17.GetComponent<Animator>().Play("Deer_Run", -1, 0);
                iTween.RotateTo(doe17, iTween.Hash("y", -20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(doe17, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case17")
        {
            OC++; C8++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (stag15 != null)
            {
                mysound.PlayOneShot(deer1);
                stag15.GetComponent<Animator>().Play("Deer_Run", -1, 0);
                iTween.RotateTo(stag15, iTween.Hash("y", 20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(stag15, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case19")
        {
            OC++; C10++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (moose20 != null)
            {
                mysound.PlayOneShot(moose1);
                moose20.GetComponent<Animator>().Play("Deer_Run", -1, 0);
                iTween.RotateTo(moose20, iTween.Hash("y", -20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(moose20, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case20")
        {
            OC++; C10++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (moose19 != null)
            {
                mysound.PlayOneShot(moose1);
                moose19.GetComponent<Animator>().Play("Deer_Run", -1, 0);
                iTween.RotateTo(moose19, iTween.Hash("y", 20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(moose19, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case21")
        {
            OC++; C11++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (sheep22 != null)
            {
                mysound.PlayOneShot(goat1);
                sheep22.GetComponent<Animator>().Play("GoatSheep_Run", -1, 0);
                iTween.RotateTo(sheep22, iTween.Hash("y", -20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(sheep22, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case22")
        {
            OC++; C11++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (sheep21 != null)
            {
                mysound.PlayOneShot(goat1);
                sheep21.GetComponent<Animator>().Play("GoatSheep_Run", -1, 0);
                iTween.RotateTo(sheep21, iTween.Hash("y", 20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(sheep21, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case23")
        {
            OC++; C12++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (cow24 != null)
            {
                mysound.PlayOneShot(bull1);
                cow24.GetComponent<Animator>().Play("CowBull_Run", -1, 0);
                iTween.RotateTo(cow24, iTween.Hash("y", -20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(cow24, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case24")
        {
            OC++; C12++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (cow23 != null)
            {
                mysound.PlayOneShot(bull1);
                cow23.GetComponent<Animator>().Play("CowBull_Run", -1, 0);
                iTween.RotateTo(cow23, iTween.Hash("y", 20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(cow23, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case25")
        {
            OC++; C13++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (bear26 != null)
            {
                mysound.PlayOneShot(bear1);
                bear26.GetComponent<Animator>().Play("Bear_Run", -1, 0);
                iTween.RotateTo(bear26, iTween.Hash("y", -20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(bear26, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case26")
        {
            OC++; C13++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (bear25 != null)
            {
                mysound.PlayOneShot(bear1);
                bear25.GetComponent<Animator>().Play("Bear_Run", -1, 0);
                iTween.RotateTo(bear25, iTween.Hash("y", 20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(bear25, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case27")
        {
            OC++; C14++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (boar28 != null)
            {
                mysound.PlayOneShot(boar1);
                boar28.GetComponent<Animator>().Play("Boar_Run", -1, 0);
                iTween.RotateTo(boar28, iTween.Hash("y", -20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(boar28, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }
        if (col.gameObject.tag == "case28")
        {
            OC++; C14++;
            Destroy(col.gameObject);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            if (boar27 != null)
            {
                mysound.PlayOneShot(boar1);
                boar27.GetComponent<Animator>().Play("Boar_Run", -1, 0);
                iTween.RotateTo(boar27, iTween.Hash("y", 20, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(boar27, iTween.Hash("z", -0.5, "time", 1, "delay", 0.5, "easeType", iTween.EaseType.linear));
            }
            else { mysound.PlayOneShot(f1); }
        }

        // A goal is scored apart from the pairs: it feeds no pair counter and starts no count-up.
        // It also stops the shared source before playing f1, which cuts any animal call or cash
        // tick still sounding.
        if (col.gameObject.tag == "goal")
        {
            pointmgr.PT++;
            // Each goal adds 30. Both goals together give 60, exactly the ending threshold in
            // occount. With one goal, at least 30 more must come from hits and the all-clear.
            OC += 30;
            // From here on, rabbitmove leaves rabbit1 where it is at its next step. goal2 below
            // does the same for rabbit2 through C16.
            C15 = 1;
            mysound.Stop();
            mysound.PlayOneShot(f1);
            Destroy(col.gameObject);
        }
        if (col.gameObject.tag == "goal2")
        {
            pointmgr.PT++;
            OC += 30;
            C16 = 1;
            mysound.Stop();
            mysound.PlayOneShot(f1);
            Destroy(col.gameObject);
        }

    }


    /// <summary>
    /// Polls every second. For each pair counter found at exactly 2, it releases that pair's
    /// walking group along path1 with staggered starts and a few calls, then raises the counter to
    /// 3. The checks run in a fixed order, and each release yields for several seconds, so the
    /// other checks wait while one group is being voiced. A pair finished in the meantime is picked
    /// up later in the same pass or in the next one.
    /// </summary>
    IEnumerator running()
    {
        int count = 0;
        while (count < 5000)
        {
            yield return new WaitForSeconds(1);
            // The exact match makes each release a one-off: the C1++ at the end of this block
            // lifts the counter to 3, which no later poll matches.
            if (C1 == 2)
            {
                // Walkers must be activated before their Animator and iTween calls, because Start
                // hid them.
                q1.SetActive(true); q2.SetActive(true); q3.SetActive(true); q4.SetActive(true); q5.SetActive(true);
                q1.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q2.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q3.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q4.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q5.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                // All five follow path1 over 30 s, each starting 0.5 s after the one before, so
                // they walk in a line: q1 at 0 s, q2 at 0.5 s, up to q5 at 2 s.
                iTween.MoveTo(q1, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0f, "time", 30, "easetype", iTween.EaseType.linear));
                // Each turn to y 45 is delayed by 10 s plus the walker's start offset. For
                // example, q3 starts at 1 s and turns at 11 s. So every walker turns 10 s into its
                // own walk, at about the same place on the path.
                iTween.RotateTo(q1, iTween.Hash("y", 45, "time", 3f, "delay", 10f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q2, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.5f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q2, iTween.Hash("y", 45, "time", 3f, "delay", 10.5f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q3, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q3, iTween.Hash("y", 45, "time", 3f, "delay", 11f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q4, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1.5f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q4, iTween.Hash("y", 45, "time", 3f, "delay", 11.5f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q5, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 2f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q5, iTween.Hash("y", 45, "time", 3f, "delay", 12f, "easeType", iTween.EaseType.easeInOutQuad));
                // The calls come 2 s, 5 s and 8 s after release, at volumes 0.5, 1 and 0.2. The
                // counter rises only after the last one, so running is busy with this group for 8
                // s.
                yield return new WaitForSeconds(2);
                mysound.PlayOneShot(duck02, 0.5f);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(duck02);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(duck02, 0.2f);
                C1++;
            }
            // Six chickens go out the same way as the ducks: 0.5 s spacing, 30 s walks, and the
            // turn 10 s in, with q11 leaving last at 2.5 s.
            if (C2 == 2)
            {
                q6.SetActive(true); q7.SetActive(true); q8.SetActive(true); q9.SetActive(true); q10.SetActive(true); q11.SetActive(true);
                q6.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q7.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q8.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q9.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q10.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q11.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                iTween.MoveTo(q6, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q6, iTween.Hash("y", 45, "time", 3f, "delay", 10f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q7, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.5f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q7, iTween.Hash("y", 45, "time", 3f, "delay", 10.5f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q8, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q8, iTween.Hash("y", 45, "time", 3f, "delay", 11f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q9, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1.5f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q9, iTween.Hash("y", 45, "time", 3f, "delay", 11.5f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q10, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 2f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q10, iTween.Hash("y", 45, "time", 3f, "delay", 12f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q11, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 2.5f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q11, iTween.Hash("y", 45, "time", 3f, "delay", 12.5f, "easeType", iTween.EaseType.easeInOutQuad));
                yield return new WaitForSeconds(2);
                mysound.PlayOneShot(chicken2, 0.5f);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(chicken2);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(chicken2, 0.2f);
                C2++;
            }
            // The skunk group starts at a 0.5 s offset rather than 0, but keeps the 10 s gap
            // between each walker's start and its turn.
            if (C3 == 2)
            {
                q12.SetActive(true); q13.SetActive(true); q14.SetActive(true); q15.SetActive(true);
                q12.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q13.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q14.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q15.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                iTween.MoveTo(q12, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.5f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q12, iTween.Hash("y", 45, "time", 3f, "delay", 10.5f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q13, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q13, iTween.Hash("y", 45, "time", 3f, "delay", 11f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q14, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1.5f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q14, iTween.Hash("y", 45, "time", 3f, "delay", 11.5f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q15, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 2f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q15, iTween.Hash("y", 45, "time", 3f, "delay", 12f, "easeType", iTween.EaseType.easeInOutQuad));
                yield return new WaitForSeconds(2);
                mysound.PlayOneShot(skunk2, 0.5f);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(skunk2);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(skunk2, 0.2f);
                C3++;
            }


            // From the fox group on, the walks are shorter: 22 s along path1, with the turn 8 s
            // in. For example, q19 starts at 0.5 s and turns at 8.5 s. The start order is q16,
            // q19, q18, q17, and the first call comes after 1 s instead of 2 s.
            if (C4 == 2)
            {
                q16.SetActive(true); q17.SetActive(true); q18.SetActive(true); q19.SetActive(true);
                q16.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q17.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q18.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q19.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                iTween.MoveTo(q16, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q16, iTween.Hash("y", 45, "time", 2.5f, "delay", 8f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q19, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.5f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q19, iTween.Hash("y", 45, "time", 2.5f, "delay", 8.5f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q18, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q18, iTween.Hash("y", 45, "time", 2.5f, "delay", 9f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q17, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1.5f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q17, iTween.Hash("y", 45, "time", 2.5f, "delay", 9.5f, "easeType", iTween.EaseType.easeInOutQuad));
                yield return new WaitForSeconds(1);
                mysound.PlayOneShot(fox2, 0.5f);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(fox2);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(fox2, 0.2f);
                C4++;
            }
            // Three wolves use the fox timing, 22 s walks with the turn 8 s in. The calls come at
            // 1 s, 4 s and 7 s, so C5 rises 7 s after release.
            if (C5 == 2)
            {
                q20.SetActive(true); q21.SetActive(true); q22.SetActive(true);
                q20.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q21.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q22.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                iTween.MoveTo(q20, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q20, iTween.Hash("y", 45, "time", 2.5f, "delay", 8f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q21, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.5f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q21, iTween.Hash("y", 45, "time", 2.5f, "delay", 8.5f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q22, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q22, iTween.Hash("y", 45, "time", 2.5f, "delay", 9f, "easeType", iTween.EaseType.easeInOutQuad));
                yield return new WaitForSeconds(1);
                mysound.PlayOneShot(wolf2, 0.5f);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(wolf2);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(wolf2, 0.2f);
                C5++;
            }
            if (C6 == 2)
            {
                q23.SetActive(true); q24.SetActive(true); q25.SetActive(true); q26.SetActive(true); q5.SetActive(true);
                q23.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q24.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q25.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q26.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                iTween.MoveTo(q23, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q23, iTween.Hash("y", 45, "time", 2.5f, "delay", 8f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q24, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.3f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q24, iTween.Hash("y", 45, "time", 2.5f, "delay", 8.3f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q25, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.7f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q25, iTween.Hash("y", 45, "time", 2.5f, "delay", 8.7f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q26, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q26, iTween.Hash("y", 45, "time", 2.5f, "delay", 9f, "easeType", iTween.EaseType.easeInOutQuad));
                yield return new WaitForSeconds(1);
                mysound.PlayOneShot(raccoon2, 0.5f);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(raccoon2);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(raccoon2, 0.2f);
                C6++;
            }
            // The horses are heard before they appear: horse2 plays, then after 1 s the group is
            // released on 15 s walks with the turn about 5.5 s in. horse2 plays again straight
            // away, and C7 rises with no further wait.
            if (C7 == 2)
            {
                mysound.PlayOneShot(horse2, 0.3f);
                yield return new WaitForSeconds(1);
                q27.SetActive(true); q28.SetActive(true); q29.SetActive(true); q30.SetActive(true); q31.SetActive(true);
                q27.GetComponent<Animator>().Play("Horse_Walk", -1, 0);
                q28.GetComponent<Animator>().Play("Horse_Walk", -1, 0);
                q29.GetComponent<Animator>().Play("Horse_Walk", -1, 0);
                q30.GetComponent<Animator>().Play("Horse_Walk", -1, 0);
                q31.GetComponent<Animator>().Play("Horse_Walk", -1, 0);
                iTween.MoveTo(q28, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0f, "time", 15, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q28, iTween.Hash("y", 45, "time", 2.3f, "delay", 5.5f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q30, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.2f, "time", 15, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q30, iTween.Hash("y", 45, "time", 2.3f, "delay", 5.7f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q29, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.6f, "time", 15, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q29, iTween.Hash("y", 45, "time", 2.3f, "delay", 6f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q31, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1f, "time", 15, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q31, iTween.Hash("y", 45, "time", 2.3f, "delay", 6.5, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q27, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1.5f, "time", 15, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q27, iTween.Hash("y", 45, "time", 2.3f, "delay", 7f, "easeType", iTween.EaseType.easeInOutQuad));
                mysound.PlayOneShot(horse2, 0.3f);
                C7++;
            }
            // Deer walk 20 s each, with the turn 8 s after each start. A step sound plays first,
            // then calls at 1 s and 3 s and a last one at 6 s, when C8 rises.
            if (C8 == 2)
            {
                q32.SetActive(true); q33.SetActive(true); q34.SetActive(true); q35.SetActive(true); q36.SetActive(true); q37.SetActive(true);
                q32.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q33.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q34.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q35.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q36.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q37.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                iTween.MoveTo(q32, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q32, iTween.Hash("y", 45, "time", 2.5f, "delay", 8f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q33, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.3f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q33, iTween.Hash("y", 45, "time", 2.5f, "delay", 8.3f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q37, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.6f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q37, iTween.Hash("y", 45, "time", 2.5f, "delay", 8.6f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q34, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q34, iTween.Hash("y", 45, "time", 2.5f, "delay", 9f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q36, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1.3f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q36, iTween.Hash("y", 45, "time", 2.5f, "delay", 9.3f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q35, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1.8f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q35, iTween.Hash("y", 45, "time", 2.5f, "delay", 9.8f, "easeType", iTween.EaseType.easeInOutQuad));
                mysound.PlayOneShot(step, 0.4f);
                yield return new WaitForSeconds(1);
                mysound.PlayOneShot(deer2, 0.5f);
                yield return new WaitForSeconds(2);
                mysound.PlayOneShot(step, 0.2f);
                mysound.PlayOneShot(deer2);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(deer2, 0.2f);
                C8++;
            }
            // Moose use the deer group's timing and sound pattern, with moose2 in place of deer2
            // and q39 setting off first.
            if (C10 == 2)
            {
                q38.SetActive(true); q39.SetActive(true); q40.SetActive(true); q41.SetActive(true);
                q38.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q39.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q40.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q41.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                iTween.MoveTo(q39, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q39, iTween.Hash("y", 45, "time", 2.5f, "delay", 8f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q40, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.3f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q40, iTween.Hash("y", 45, "time", 2.5f, "delay", 8.3f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q41, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.6f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q41, iTween.Hash("y", 45, "time", 2.5f, "delay", 8.6f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q38, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q38, iTween.Hash("y", 45, "time", 2.5f, "delay", 9f, "easeType", iTween.EaseType.easeInOutQuad));
                mysound.PlayOneShot(step, 0.4f);
                yield return new WaitForSeconds(1);
                mysound.PlayOneShot(moose2, 0.5f);
                yield return new WaitForSeconds(2);
                mysound.PlayOneShot(step, 0.2f);
                mysound.PlayOneShot(moose2);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(moose2, 0.2f);
                C10++;
            }
            // Only two sheep walk, on 25 s walks with the turn 10 s in, while q44 and q45 start a
            // rocking rotation about x.
            if (C11 == 2)
            {
                q42.SetActive(true); q43.SetActive(true);
                q42.GetComponent<Animator>().Play("GoatSheep_Walk", -1, 0);
                q43.GetComponent<Animator>().Play("GoatSheep_Walk", -1, 0);
                // Looked up here because Start never fetched them. GameObject.Find only returns
                // active objects, so both must be active at this moment for the rotations below to
                // have a target.
                q44 = GameObject.Find("q44"); q45 = GameObject.Find("q45");
                // Rotates to x 10 over 0.1 s and back, repeating with pingPong until the tween is
                // stopped or the object goes away.
                iTween.RotateTo(q44, iTween.Hash("x", 10, "time", 0.1, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
                iTween.RotateTo(q45, iTween.Hash("x", 10, "time", 0.1, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
                iTween.MoveTo(q42, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q42, iTween.Hash("y", 45, "time", 3f, "delay", 10f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q43, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.5f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q43, iTween.Hash("y", 45, "time", 3f, "delay", 10.5f, "easeType", iTween.EaseType.easeInOutQuad));
                yield return new WaitForSeconds(1);
                mysound.PlayOneShot(step, 0.1f);
                yield return new WaitForSeconds(1);
                mysound.PlayOneShot(goat2, 0.8f);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(goat2, 0.2f);
                C11++;
            }
            // Three cows on 25 s walks, each turning 9 s after its own start: q46 starts at 0 s
            // and turns at 9 s, q47 at 1 s and 10 s, q48 at 1.6 s and 10.6 s.
            if (C12 == 2)
            {
                q46.SetActive(true); q47.SetActive(true); q48.SetActive(true);
                q46.GetComponent<Animator>().Play("CowBull_Walk", -1, 0);
                q47.GetComponent<Animator>().Play("CowBull_Walk", -1, 0);
                q48.GetComponent<Animator>().Play("CowBull_Walk", -1, 0);
                iTween.MoveTo(q46, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q46, iTween.Hash("y", 45, "time", 3f, "delay", 9f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q47, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q47, iTween.Hash("y", 45, "time", 3f, "delay", 10f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q48, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1.6f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q48, iTween.Hash("y", 45, "time", 3f, "delay", 10.6f, "easeType", iTween.EaseType.easeInOutQuad));
                yield return new WaitForSeconds(1);
                mysound.PlayOneShot(step, 0.5f);
                yield return new WaitForSeconds(1);
                mysound.PlayOneShot(bull2, 0.8f);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(bull2, 0.2f);
                C12++;
            }
            // Bears walk 30 s with the turn 10 s in, and q51 leads. Four calls at 1 s, 4 s, 7 s
            // and 10 s, with volumes 0.2, 0.6, 0.2 and 0.1, hold running for 10 s.
            if (C13 == 2)
            {
                q49.SetActive(true); q50.SetActive(true); q51.SetActive(true);
                q49.GetComponent<Animator>().Play("Bear_Walk", -1, 0);
                q50.GetComponent<Animator>().Play("Bear_Walk", -1, 0);
                q51.GetComponent<Animator>().Play("Bear_Walk", -1, 0);
                iTween.MoveTo(q51, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q51, iTween.Hash("y", 45, "time", 3f, "delay", 10f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q49, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.5f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q49, iTween.Hash("y", 45, "time", 3f, "delay", 10.5f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q50, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1.5f, "time", 30, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q50, iTween.Hash("y", 45, "time", 3f, "delay", 11.5f, "easeType", iTween.EaseType.easeInOutQuad));
                yield return new WaitForSeconds(1);
                mysound.PlayOneShot(bear2, 0.2f);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(bear2, 0.6f);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(bear2, 0.2f);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(bear2, 0.1f);
                C13++;
            }
            // Five boars on 25 s walks with the turn 10 s in, released in the order q52, q54, q55,
            // q56, q53. The sound steps take 7 s before C14 rises.
            if (C14 == 2)
            {
                q52.SetActive(true); q53.SetActive(true); q54.SetActive(true); q55.SetActive(true); q56.SetActive(true);
                q52.GetComponent<Animator>().Play("Boar_Walk", -1, 0);
                q53.GetComponent<Animator>().Play("Boar_Walk", -1, 0);
                q54.GetComponent<Animator>().Play("Boar_Walk", -1, 0);
                q55.GetComponent<Animator>().Play("Boar_Walk", -1, 0);
                q56.GetComponent<Animator>().Play("Boar_Walk", -1, 0);
                iTween.MoveTo(q52, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q52, iTween.Hash("y", 45, "time", 3f, "delay", 10f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q54, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 0.5f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q54, iTween.Hash("y", 45, "time", 3f, "delay", 10.5f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q55, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q55, iTween.Hash("y", 45, "time", 3f, "delay", 11f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q56, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 1.5f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q56, iTween.Hash("y", 45, "time", 3f, "delay", 11.5f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q53, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 2f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q53, iTween.Hash("y", 45, "time", 3f, "delay", 12f, "easeType", iTween.EaseType.easeInOutQuad));
                yield return new WaitForSeconds(1);
                mysound.PlayOneShot(step, 0.3f);
                yield return new WaitForSeconds(1);
                mysound.PlayOneShot(boar2, 0.8f);
                yield return new WaitForSeconds(3);
                mysound.PlayOneShot(boar2, 0.2f);
                yield return new WaitForSeconds(2);
                mysound.PlayOneShot(boar2, 0.1f);
                C14++;
            }
        }

        count++;
    }
    /// <summary>
    /// Polls OC once a second. At 27 it shows the all-clear banner and bonus, from 22 it starts the
    /// rabbits once, and at 60 or more it starts the ending parade. The 27 check needs the exact
    /// value, so it fires only if a poll sees OC at exactly that number; a goal's +30 can take OC
    /// straight past it, and past the rabbits' 22 to 26.
    /// </summary>
    IEnumerator occount()
    {
        int count = 0;
        while (count < 10000)
        {
            // Every check below shares this one loop. A long block such as the all-clear therefore
            // holds back the rabbit and ending checks until it finishes.
            yield return new WaitForSeconds(1);
            // There are 26 target tags, "case1" to "case28" without 16 and 18. The rabbit start
            // below adds 1, so 26 hits without goals leave OC at 27.
            if (OC == 27)
            {
                // The all-clear block yields 1 + 1 + 4.5 = 6.5 s before the OC++ below. Hits and
                // goals in that time still add to OC, but only the next pass looks at the result.
                yield return new WaitForSeconds(1);
                mysound.PlayOneShot(acs);
                yield return new WaitForSeconds(1);
                ac.SetActive(true);
                // The preference string must match exactly; only the value "korean" swaps in the
                // Korean text. Any other or missing value keeps the text set in the scene.
                if (PlayerPrefs.GetString("systemlanguage") == "korean") { ac.GetComponent<Text>().text = "싹  쓸  이  !!!"; }
                // MoveFrom puts ac at x 1600 and slides it back to its scene position in 0.1 s.
                // The MoveTo waits 4.5 s and then sends it to x -600, in step with the 4.5 s yield
                // below.
                iTween.MoveFrom(ac, iTween.Hash("x", 1600, "time", 0.1f, "delay", 0f, "easeType", iTween.EaseType.linear));
                iTween.MoveTo(ac, iTween.Hash("x", -600, "time", 0.1f, "delay", 4.5f, "easeType", iTween.EaseType.linear));
                // allclear runs alongside this loop and starts its count-up 0.5 s later, while ac
                // is still on screen.
                StartCoroutine(allclear());
                yield return new WaitForSeconds(4.5f);
                mysound.PlayOneShot(acs2, 0.1f);
                // Adding 1 moves OC off 27 so the all-clear runs only once, and keeps a goal's +30
                // reached meanwhile. Both goals then give 28 + 60 = 88, which passes the ending
                // check.
                OC++;
            }


            // Two hits within a second can take OC past 22, so any hit count from 22 to 26 starts
            // rabbitmove, once. The +1 adds toward the 27 the all-clear needs.
            if (OC >= 22 && OC < 27 && !rabbitgo) { rabbitgo = true; StartCoroutine(rabbitmove()); OC++; }

            // Fires at the first poll that finds OC at 60 or more. It shows every walker, restarts
            // their walk states and sends them along path2 or path3 with long staggered delays,
            // then starts endmove.
            if (OC >= 60)
            {
                // iccount acts only when lefttimes.LT is 0, so this value keeps ic hidden from
                // here on.
                lefttimes.LT = -1;
                mysound.PlayOneShot(tui_cli);
                // The only camera change here is switching on s999endcam on the cammgr object.
                cam.GetComponent<s999endcam>().enabled = true;
                // Every walker is shown, including groups whose pair was never completed. For
                // groups already released, SetActive(true) leaves them as they are.
                q001.SetActive(true); q002.SetActive(true); q003.SetActive(true); q004.SetActive(true);q005.SetActive(true);
                q1.SetActive(true); q2.SetActive(true); q3.SetActive(true); q4.SetActive(true); q5.SetActive(true);
                q6.SetActive(true); q7.SetActive(true); q8.SetActive(true); q9.SetActive(true); q10.SetActive(true);
                q11.SetActive(true); q12.SetActive(true); q13.SetActive(true); q14.SetActive(true); q15.SetActive(true);
                q16.SetActive(true); q17.SetActive(true); q18.SetActive(true); q19.SetActive(true); q20.SetActive(true);
                q21.SetActive(true); q22.SetActive(true); q23.SetActive(true); q24.SetActive(true); q25.SetActive(true);
                q26.SetActive(true); q27.SetActive(true); q28.SetActive(true); q29.SetActive(true); q30.SetActive(true);
                q31.SetActive(true); q32.SetActive(true); q33.SetActive(true); q34.SetActive(true); q35.SetActive(true);
                q36.SetActive(true); q37.SetActive(true); q38.SetActive(true); q39.SetActive(true); q40.SetActive(true);
                q41.SetActive(true); q42.SetActive(true); q43.SetActive(true);
                q46.SetActive(true); q47.SetActive(true); q48.SetActive(true); q49.SetActive(true); q50.SetActive(true);
                q51.SetActive(true); q52.SetActive(true); q53.SetActive(true); q54.SetActive(true); q55.SetActive(true);
                q56.SetActive(true);
                // Each Play restarts the walk state from its first frame, so walkers already out
                // fall into step with the rest of the parade.
                q1.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q2.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q3.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q4.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q5.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q6.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q7.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q8.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q9.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q10.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q11.GetComponent<Animator>().Play("Birds_Walk", -1, 0);
                q12.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q13.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q14.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q15.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q16.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q17.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q18.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q19.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q20.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q21.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q22.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q23.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q24.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q25.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q26.GetComponent<Animator>().Play("Fox_Walk", -1, 0);
                q27.GetComponent<Animator>().Play("Horse_Walk", -1, 0);
                q28.GetComponent<Animator>().Play("Horse_Walk", -1, 0);
                q29.GetComponent<Animator>().Play("Horse_Walk", -1, 0);
                q30.GetComponent<Animator>().Play("Horse_Walk", -1, 0);
                q31.GetComponent<Animator>().Play("Horse_Walk", -1, 0);
                q32.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q33.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q34.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q35.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q36.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q37.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q38.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q39.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q40.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q41.GetComponent<Animator>().Play("Deer_Walk", -1, 0);
                q42.GetComponent<Animator>().Play("GoatSheep_Walk", -1, 0);
                q43.GetComponent<Animator>().Play("GoatSheep_Walk", -1, 0);
                q46.GetComponent<Animator>().Play("CowBull_Walk", -1, 0);
                q47.GetComponent<Animator>().Play("CowBull_Walk", -1, 0);
                q48.GetComponent<Animator>().Play("CowBull_Walk", -1, 0);
                q49.GetComponent<Animator>().Play("Bear_Walk", -1, 0);
                q50.GetComponent<Animator>().Play("Bear_Walk", -1, 0);
                q51.GetComponent<Animator>().Play("Bear_Walk", -1, 0);
                q52.GetComponent<Animator>().Play("Boar_Walk", -1, 0);
                q53.GetComponent<Animator>().Play("Boar_Walk", -1, 0);
                q54.GetComponent<Animator>().Play("Boar_Walk", -1, 0);
                q55.GetComponent<Animator>().Play("Boar_Walk", -1, 0);
                q56.GetComponent<Animator>().Play("Boar_Walk", -1, 0);
                q001.GetComponent<Animator>().Play("Rabbit_Walk", -1, 0);
                q002.GetComponent<Animator>().Play("Rabbit_Walk", -1, 0);
                q003.GetComponent<Animator>().Play("Rabbit_Walk", -1, 0);
                q004.GetComponent<Animator>().Play("Rabbit_Walk", -1, 0);
                q005.GetComponent<Animator>().Play("Rabbit_Walk", -1, 0);
                
                // The five q00 rabbits lead on path2, 0.4 s apart, on 23 s walks, each turning to
                // y -5 after about 10 s. q001 starts at 0 s and turns at 10 s; q002 starts at 0.4
                // s and turns at 10.4 s.
                iTween.MoveTo(q001, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 0f, "time", 23, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q001, iTween.Hash("y", -5f, "time", 2.3f, "delay", 10f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q002, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 0.4f, "time", 23, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q002, iTween.Hash("y", -5f, "time", 2.3f, "delay", 10.4f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q003, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 0.8f, "time", 23, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q003, iTween.Hash("y", -5f, "time", 2.3f, "delay", 10.8f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q004, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 1.2f, "time", 23, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q004, iTween.Hash("y", -5f, "time", 2.3f, "delay", 11.2, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q005, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 1.6f, "time", 23, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q005, iTween.Hash("y", -5f, "time", 2.3f, "delay", 11.4f, "easeType", iTween.EaseType.easeInOutQuad));

                // Ducks follow on path2 from 1 s, 0.5 s apart over 25 s. The chickens after them
                // walk 27 s at mostly 0.3 s spacing, with q11 leaving last at 4.7 s.
                iTween.MoveTo(q1, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 1f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q1, iTween.Hash("y", -5f, "time", 3f, "delay", 8.5f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q2, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 1.5f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q2, iTween.Hash("y", -5f, "time", 3f, "delay", 8.9f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q3, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 2f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q3, iTween.Hash("y", -5f, "time", 3f, "delay", 9.4f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q4, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 2.5f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q4, iTween.Hash("y", -5f, "time", 3f, "delay", 9.8f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q5, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 3f, "time", 25, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q5, iTween.Hash("y", -5f, "time", 3f, "delay", 10.3f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q6, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 3f, "time", 27, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q6, iTween.Hash("y", -5f, "time", 3f, "delay", 12f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q7, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 3.5f, "time", 27, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q7, iTween.Hash("y", -5f, "time", 3f, "delay", 12.4f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q8, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 3.8f, "time", 27, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q8, iTween.Hash("y", -5f, "time", 3f, "delay", 12.7f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q9, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 4.1f, "time", 27, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q9, iTween.Hash("y", -5f, "time", 3f, "delay", 13f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q10, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 4.4f, "time", 27, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q10, iTween.Hash("y", -5f, "time", 3f, "delay", 13.3f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q11, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 4.7f, "time", 27, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q11, iTween.Hash("y", -5f, "time", 3f, "delay", 13.6f, "easeType", iTween.EaseType.easeInOutQuad));

                // The parade splits here. Skunks, foxes, horses, deer, moose, cows and boars take
                // path3, while wolves, raccoons, sheep and bears stay on path2, so the two lines
                // move side by side.
                iTween.MoveTo(q12, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 4.7f, "time", 28, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q12, iTween.Hash("y", -5f, "time", 3f, "delay", 13.7f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q13, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 5.1f, "time", 28, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q13, iTween.Hash("y", -5f, "time", 3f, "delay", 14.1f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q14, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 5.6f, "time", 28, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q14, iTween.Hash("y", -5f, "time", 3f, "delay", 14.6f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q15, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 6f, "time", 28, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q15, iTween.Hash("y", -5f, "time", 3f, "delay", 15f, "easeType", iTween.EaseType.easeInOutQuad));
                // Foxes leave from 8 s, 0.5 s apart, on faster 18 s walks, each turning 6 s after
                // its own start.
                iTween.MoveTo(q16, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 8f, "time", 18, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q16, iTween.Hash("y", -5f, "time", 2.5f, "delay", 14f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q19, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 8.5f, "time", 18, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q19, iTween.Hash("y", -5f, "time", 2.5f, "delay", 14.5f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q18, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 9f, "time", 18, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q18, iTween.Hash("y", -5f, "time", 2.5f, "delay", 15f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q17, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 9.5f, "time", 18, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q17, iTween.Hash("y", -5f, "time", 2.5f, "delay", 15.5f, "easeType", iTween.EaseType.easeInOutQuad));
                // Wolves start at 10 s and raccoons from 13.1 s, all on 20 s walks. Here the turn
                // times are fixed per group rather than per start: all three wolves turn at 16 s.
                iTween.MoveTo(q20, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 10f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q20, iTween.Hash("y", -5f, "time", 2.5f, "delay", 16f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q21, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 10.4f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q21, iTween.Hash("y", -5f, "time", 2.5f, "delay", 16f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q22, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 10.8f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q22, iTween.Hash("y", -5f, "time", 2.5f, "delay", 16f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q23, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 13.1f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q23, iTween.Hash("y", -5f, "time", 2.5f, "delay", 18f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q24, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 13.4f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q24, iTween.Hash("y", -5f, "time", 2.5f, "delay", 19f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q25, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 13.8f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q25, iTween.Hash("y", -5f, "time", 2.5f, "delay", 20f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q26, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 14.1f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q26, iTween.Hash("y", -5f, "time", 2.5f, "delay", 21f, "easeType", iTween.EaseType.easeInOutQuad));

                // Horses leave between 8 s and 9.5 s on 15 s walks along path3, and every one
                // turns at 12 s.
                iTween.MoveTo(q28, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 8f, "time", 15, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q28, iTween.Hash("y", -5f, "time", 2.3f, "delay", 12f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q30, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 8.2f, "time", 15, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q30, iTween.Hash("y", -5f, "time", 2.3f, "delay", 12f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q29, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 8.6f, "time", 15, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q29, iTween.Hash("y", -5f, "time", 2.3f, "delay", 12f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q31, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 9f, "time", 15, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q31, iTween.Hash("y", -5f, "time", 2.3f, "delay", 12, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q27, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 9.5f, "time", 15, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q27, iTween.Hash("y", -5f, "time", 2.3f, "delay", 12f, "easeType", iTween.EaseType.easeInOutQuad));

                // Deer leave from 13.5 s, about 0.3 s apart, on 20 s walks. Their turn to y -5 is
                // set for 13 s, so they already face the new heading as they set off.
                iTween.MoveTo(q32, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 13.5f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q32, iTween.Hash("y", -5f, "time", 2.5f, "delay", 13f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q33, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 13.8f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q33, iTween.Hash("y", -5f, "time", 2.5f, "delay", 13f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q37, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 14.1f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q37, iTween.Hash("y", -5f, "time", 2.5f, "delay", 13f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q34, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 14.5f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q34, iTween.Hash("y", -5f, "time", 2.5f, "delay", 13f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q36, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 14.8f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q36, iTween.Hash("y", -5f, "time", 2.5f, "delay", 13f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q35, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 15.3f, "time", 20, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q35, iTween.Hash("y", -5f, "time", 2.5f, "delay", 13f, "easeType", iTween.EaseType.easeInOutQuad));

                // Moose leave between 17.1 s and 17.8 s on 18 s walks, with the turn already set
                // for 16 s.
                iTween.MoveTo(q39, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 17.5f, "time", 18, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q39, iTween.Hash("y", -5f, "time", 2.5f, "delay", 16f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q40, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 17.8f, "time", 18, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q40, iTween.Hash("y", -5f, "time", 2.5f, "delay", 16f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q41, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 17.1f, "time", 18, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q41, iTween.Hash("y", -5f, "time", 2.5f, "delay", 16f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q38, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 17.5f, "time", 18, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q38, iTween.Hash("y", -5f, "time", 2.5f, "delay", 16f, "easeType", iTween.EaseType.easeInOutQuad));

                // Found again by name, as in the sheep release. The rocking starts 15 s in,
                // together with the sheep's walk.
                q44 = GameObject.Find("q44"); q45 = GameObject.Find("q45");
                iTween.RotateTo(q44, iTween.Hash("x", 10, "time", 0.1, "delay", 15, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
                iTween.RotateTo(q45, iTween.Hash("x", 10, "time", 0.1, "delay", 15, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
                // The two sheep walk path2 for 21 s from 15 s and 15.5 s, and both turn at 20 s.
                iTween.MoveTo(q42, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 15f, "time", 21, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q42, iTween.Hash("y", -5f, "time", 3f, "delay", 20f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q43, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 15.5f, "time", 21, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q43, iTween.Hash("y", -5f, "time", 3f, "delay", 20f, "easeType", iTween.EaseType.easeInOutQuad));

                // Cows walk path3 for 22 s from 16 s to 17.2 s, and all turn at 18 s.
                iTween.MoveTo(q46, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 16f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q46, iTween.Hash("y", -5f, "time", 3f, "delay", 18f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q47, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 16.8f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q47, iTween.Hash("y", -5f, "time", 3f, "delay", 18f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q48, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 17.2f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q48, iTween.Hash("y", -5f, "time", 3f, "delay", 18f, "easeType", iTween.EaseType.easeInOutQuad));

                // Bears take path2 from 10 s on 28 s walks, and all three turn at 11 s.
                iTween.MoveTo(q51, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 10f, "time", 28, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q51, iTween.Hash("y", -5f, "time", 3f, "delay", 11f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q49, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 10.5f, "time", 28, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q49, iTween.Hash("y", -5f, "time", 3f, "delay", 11f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q50, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 11.3f, "time", 28, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q50, iTween.Hash("y", -5f, "time", 3f, "delay", 11f, "easeType", iTween.EaseType.easeInOutQuad));

                // Boars close the path3 line, leaving between 18 s and 20 s, 0.5 s apart, on 22 s
                // walks, and all turn at 20 s.
                iTween.MoveTo(q52, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 18f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q52, iTween.Hash("y", -5f, "time", 3f, "delay", 20f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q54, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 18.5f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q54, iTween.Hash("y", -5f, "time", 3f, "delay", 20f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q55, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 19f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q55, iTween.Hash("y", -5f, "time", 3f, "delay", 20f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q56, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 19.5f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q56, iTween.Hash("y", -5f, "time", 3f, "delay", 20f, "easeType", iTween.EaseType.easeInOutQuad));
                iTween.MoveTo(q53, iTween.Hash("path", iTweenPath.GetPath("path3"), "delay", 20f, "time", 22, "easetype", iTween.EaseType.linear));
                iTween.RotateTo(q53, iTween.Hash("y", -5f, "time", 3f, "delay", 20f, "easeType", iTween.EaseType.easeInOutQuad));

                // endmove runs on its own from here while occount keeps polling.
                StartCoroutine(endmove());
                // Zeroing OC keeps the ending from firing again at the next poll.
                OC = 0;
            }
            count++;
        }
    }

    /// <summary>
    /// Every 2 s, while lefttimes.LT is 0, checks move's x. At -3.58 or less, ic blinks on and off
    /// twice over 2 s and is left showing. Otherwise, or whenever LT has any other value, ic is
    /// hidden.
    /// </summary>
    IEnumerator iccount()
    {
        int count = 0;
        while (count < 10000)
        {
            yield return new WaitForSeconds(2);
            if (lefttimes.LT == 0)
            {
                // Reads the world position once per pass. While the condition holds, one pass
                // takes about 4 s: the 2 s wait plus the 2 s blink.
                if (move.transform.position.x <= -3.58f)
                {
                    // The sequence is on, off, on, off, on at 0.5 s steps. If the next pass finds
                    // the condition still true, the blink starts again with ic already on.
                    ic.SetActive(true); yield return new WaitForSeconds(0.5f);
                    ic.SetActive(false); yield return new WaitForSeconds(0.5f);
                    ic.SetActive(true); yield return new WaitForSeconds(0.5f);
                    ic.SetActive(false); yield return new WaitForSeconds(0.5f);
                    ic.SetActive(true);
                    
                }
                else { ic.SetActive(false); }
            }
            else { ic.SetActive(false); }
            count++;
        }
    }

    /// <summary>
    /// Started by the all-clear in occount. After 0.5 s it adds 100 points 30 times, 3000 in all,
    /// over about 3 s, pulsing the score text and rocking ac at each step.
    /// </summary>
    IEnumerator allclear()
    {
        yield return new WaitForSeconds(0.5f);
        int count = 0;
        while (count < 30)
        {
            ScoreManager.score += 100;
            // Volume 0.04 keeps the 30 quick cash ticks far below the count-ups, which play at
            // full volume.
            mysound.PlayOneShot(cash, 0.04f);
            // Scale 1.6 and then back to 1.5 gives one 0.1 s pulse per step. The same pulse is
            // used in every count-up below.
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0);
            // Each step tilts ac 30 degrees about x and tilts it back 0.05 s later, so the net
            // rotation after every step is zero and ac ends where it began.
            ac.transform.Rotate(new Vector3(30, 0, 0));
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0);
            ac.transform.Rotate(new Vector3(-30, 0, 0));
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }

    /// <summary>
    /// Started once per target hit. After 1 s it adds 100 ten times, 1000 in all, with steps 0.1 s
    /// apart, so a hit's points land between 1 s and 2 s after it.
    /// </summary>
    IEnumerator money1000plus()
    {
        yield return new WaitForSeconds(1);
        int count = 0;
        while (count < 10)
        {
            ScoreManager.score += 100;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }
    /// <summary>
    /// Same pattern as money1000plus, but with five steps of 1000: 5000 in about 0.5 s after the 1
    /// s wait.
    /// </summary>
    IEnumerator money5000plus()
    {
        yield return new WaitForSeconds(1);
        int count = 0;
        while (count < 5)
        {
            ScoreManager.score += 1000;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }
    /// <summary>
    /// Ten steps of 1000 on the same timing: 10000 in about 1 s after the 1 s wait.
    /// </summary>
    IEnumerator money10000plus()
    {
        yield return new WaitForSeconds(1);
        int count = 0;
        while (count < 10)
        {
            ScoreManager.score += 1000;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }
    /// <summary>
    /// Steps the two rabbits toward each other, first after a 2 s wait and then every 25 s, seven
    /// steps in all. rabbit1 goes to x -3, -2, -1, 0, 1, 2, 3.2 and rabbit2 to 10, 9, 8, 7, 6, 5,
    /// 3.8, so the gap between them shrinks 13, 11, 9, 7, 5, 3, 0.6. The last step comes 2 + 6 × 25
    /// = 152 s after the start.
    /// </summary>
    IEnumerator rabbitmove()
    {
        yield return new WaitForSeconds(2);
        // Each rabbit is checked on its own flag before every step. Reaching a goal therefore
        // stops only that rabbit, from its next step on; a 0.5 s move already under way still
        // finishes.
        if(C15==0)
        {
        iTween.MoveTo(rabbit1, iTween.Hash("x", -3, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
        // The run state restarts with every step, so the rabbit plays its run from the beginning
        // each time it moves.
        rabbit1.GetComponent<Animator>().Play("Rabbit_Run", -1, 0);
        }
        if (C16 == 0)
        {
            iTween.MoveTo(rabbit2, iTween.Hash("x", 10, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
            rabbit2.GetComponent<Animator>().Play("Rabbit_Run", -1, 0);
        }
        yield return new WaitForSeconds(25);
        if (C15 == 0)
        {
            iTween.MoveTo(rabbit1, iTween.Hash("x", -2, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
            rabbit1.GetComponent<Animator>().Play("Rabbit_Run", -1, 0);
        }
        if (C16 == 0)
        {
            iTween.MoveTo(rabbit2, iTween.Hash("x", 9, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
            rabbit2.GetComponent<Animator>().Play("Rabbit_Run", -1, 0);
        }
        yield return new WaitForSeconds(25);
        if (C15 == 0)
        {
            iTween.MoveTo(rabbit1, iTween.Hash("x", -1, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
            rabbit1.GetComponent<Animator>().Play("Rabbit_Run", -1, 0);
        }
        if (C16 == 0)
        {
            iTween.MoveTo(rabbit2, iTween.Hash("x", 8, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
            rabbit2.GetComponent<Animator>().Play("Rabbit_Run", -1, 0);
        }
        yield return new WaitForSeconds(25);
        if (C15 == 0)
        {
            iTween.MoveTo(rabbit1, iTween.Hash("x", 0, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
            rabbit1.GetComponent<Animator>().Play("Rabbit_Run", -1, 0);
        }
        if (C16 == 0)
        {
            iTween.MoveTo(rabbit2, iTween.Hash("x", 7, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
            rabbit2.GetComponent<Animator>().Play("Rabbit_Run", -1, 0);
        }
        yield return new WaitForSeconds(25);
        if (C15 == 0)
        {
            iTween.MoveTo(rabbit1, iTween.Hash("x", 1, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
            rabbit1.GetComponent<Animator>().Play("Rabbit_Run", -1, 0);
        }
        if (C16 == 0)
        {
            iTween.MoveTo(rabbit2, iTween.Hash("x", 6, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
            rabbit2.GetComponent<Animator>().Play("Rabbit_Run", -1, 0);
        }
        yield return new WaitForSeconds(25);
        if (C15 == 0)
        {
            iTween.MoveTo(rabbit1, iTween.Hash("x", 2, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
            rabbit1.GetComponent<Animator>().Play("Rabbit_Run", -1, 0);
        }
        if (C16 == 0)
        {
            iTween.MoveTo(rabbit2, iTween.Hash("x", 5, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
            rabbit2.GetComponent<Animator>().Play("Rabbit_Run", -1, 0);
        }
        yield return new WaitForSeconds(25);
        // The last targets, 3.2 and 3.8, leave the two rabbits 0.6 apart rather than one unit as
        // in the earlier steps.
        if (C15 == 0)
        {
            iTween.MoveTo(rabbit1, iTween.Hash("x", 3.2, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
            rabbit1.GetComponent<Animator>().Play("Rabbit_Run", -1, 0);
        }
        if (C16 == 0)
        {
            iTween.MoveTo(rabbit2, iTween.Hash("x", 3.8, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
            rabbit2.GetComponent<Animator>().Play("Rabbit_Run", -1, 0);
        }
    }
    /// <summary>
    /// Closing scene, started by the ending in occount. It shows eb for 4 s, plays a run of animal
    /// calls, brings in ssb and stages its parts and the girl, and finally shows nb about 90 s
    /// after it starts.
    /// </summary>
    IEnumerator endmove()
    {
        eb.SetActive(true);
        yield return new WaitForSeconds(4);
        // Each call after this point is spaced by the waits that follow. The calls pair up (duck02
        // with duck01, horse2 with chicken2, and so on), so two clips often overlap on the shared
        // source.
        mysound.PlayOneShot(duck02);
        eb.SetActive(false);
        yield return new WaitForSeconds(3);
        mysound.PlayOneShot(duck02);
        mysound.PlayOneShot(duck01);
        yield return new WaitForSeconds(4);
        mysound.PlayOneShot(horse2);
        mysound.PlayOneShot(chicken2);
        yield return new WaitForSeconds(3);
        mysound.PlayOneShot(chicken2);
        yield return new WaitForSeconds(2);
        mysound.PlayOneShot(fox2);
        yield return new WaitForSeconds(1);
        mysound.PlayOneShot(wolf2);
        yield return new WaitForSeconds(3);
        mysound.PlayOneShot(skunk2);
        yield return new WaitForSeconds(4);
        mysound.PlayOneShot(raccoon2);
        mysound.PlayOneShot(step, 0.5f);
        yield return new WaitForSeconds(2);
        mysound.PlayOneShot(deer2);
        yield return new WaitForSeconds(3);
        mysound.PlayOneShot(moose2);
        mysound.PlayOneShot(goat2);
        mysound.PlayOneShot(step, 0.8f);
        yield return new WaitForSeconds(1);
        // ssb appears 30 s in, the sum of the waits above: 4 + 3 + 4 + 3 + 2 + 1 + 3 + 4 + 2 + 3 +
        // 1.
        ssb.SetActive(true);
        yield return new WaitForSeconds(1);
        mysound.PlayOneShot(bear2);
        mysound.PlayOneShot(bull2);
        yield return new WaitForSeconds(5);
        mysound.PlayOneShot(boar2);
        yield return new WaitForSeconds(4.5f);
        // Idle2 starts 40.5 s into the scene, 3 s before ssb's parts begin to move.
        ssb.GetComponent<Animator>().Play("Idle2", -1, 0);
        yield return new WaitForSeconds(3);
        // All the tweens below start together, but their delays chain them. ssba1 swings to x 80
        // over 2 s, then snaps to 5 at 2 s. ssba3 turns to y -30 at 4.3 s, to 30 at 6.5 s and to 1
        // at 8.2 s, each after the previous has finished. ssba2 tilts to x -30 at 3 s and back to
        // 0 at 10 s, ending at 11 s, inside the 12 s wait below.
        iTween.RotateTo(ssba1, iTween.Hash("x", 80, "time", 2, "delay", 0, "easeType", iTween.EaseType.easeInOutSine));
        iTween.RotateTo(ssba1, iTween.Hash("x", 5, "time", 0.2, "delay", 2, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(ssba2, iTween.Hash("x", -30, "time", 1, "delay", 3, "easeType", iTween.EaseType.easeInOutSine));
        iTween.RotateTo(ssba3, iTween.Hash("y", -30, "time", 1, "delay", 4.3f, "easeType", iTween.EaseType.easeInOutSine));
        iTween.RotateTo(ssba3, iTween.Hash("y", 30, "time", 1, "delay", 6.5f, "easeType", iTween.EaseType.easeInOutSine));
        iTween.RotateTo(ssba3, iTween.Hash("y", 1, "time", 1.5, "delay", 8.2f, "easeType", iTween.EaseType.easeInOutSine));
        iTween.RotateTo(ssba2, iTween.Hash("x", 0, "time", 1, "delay", 10, "easeType", iTween.EaseType.easeInOutSine));
        yield return new WaitForSeconds(12);
        // Walk starts only once the 12 s of staged rotations are over.
        ssb.GetComponent<Animator>().Play("Walk", -1, 0);
        yield return new WaitForSeconds(3);
        // happy plays while ssba2 snaps to y -10 in 0.1 s. kid sounds 1.5 s later, and ssb returns
        // to Idle2 another 0.5 s after that.
        girl.GetComponent<Animator>().Play("happy", -1, 0);
        iTween.RotateTo(ssba2, iTween.Hash("y", -10, "time", 0.1, "delay", 0, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(1.5f);
        mysound.PlayOneShot(kid);
        yield return new WaitForSeconds(0.5f);
        ssb.GetComponent<Animator>().Play("Idle2", -1, 0);
        iTween.RotateTo(ssba2, iTween.Hash("x", -30, "time", 0.2, "delay", 0, "easeType", iTween.EaseType.easeInOutSine));
        yield return new WaitForSeconds(6);
        // The move and the rotation start together. The rotation takes 0.7 s and the move 1.5 s,
        // and the 2 s wait lets both finish before the turn to y 30.
        iTween.MoveTo(girl, iTween.Hash("position", op2, "time", 1.5f, "delay", 0, "easeType", iTween.EaseType.easeInSine));
        iTween.RotateTo(girl, iTween.Hash("rotation", op3, "time", 0.7f, "delay", 0, "easeType", iTween.EaseType.easeInSine));
        yield return new WaitForSeconds(2);
        iTween.RotateTo(girl, iTween.Hash("y", 30, "time", 0.5, "delay", 0, "easeType", iTween.EaseType.easeInSine));
        yield return new WaitForSeconds(0.6f);
        girl.GetComponent<Animator>().Play("clap", -1, 0);
        // Both loops use pingPong and keep going until the tweens are stopped. ssba3 trembles
        // around y -1 at 0.1 s per swing, while ssba2 sways to y 20 over 2 s.
        iTween.RotateTo(ssba3, iTween.Hash("y", -1,"time", 0.1, "delay", 0, "easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
        iTween.RotateTo(ssba2, iTween.Hash("y", 20, "time", 2, "delay", 0, "easeType", iTween.EaseType.easeInOutSine,"looptype",iTween.LoopType.pingPong));
        yield return new WaitForSeconds(13);
        // end plays 13 s after the clap starts, and nb follows 8 s later, about 90 s after endmove
        // began.
        mysound.PlayOneShot(end);
        yield return new WaitForSeconds(8);
        nb.SetActive(true);
            // As with the banner, only the exact preference value "korean" replaces nb's text; any
            // other value leaves the text set in the scene.
            if (PlayerPrefs.GetString("systemlanguage") == "korean") { nb.GetComponent<Text>().text = "플레이 해주셔서 감사합니다"; }
    }
}

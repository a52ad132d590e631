/*
 * Runs the stage's hit scoring and end sequence from trigger contacts with this object. Start
 * caches scene objects by name, hides eb, nb, ub, ic and ac, resets the static hit counter OC and
 * starts the occount and iccount polling coroutines. Each trigger tagged case1 to case10 sends its
 * cN object to x -60 with its own part animations, adds one to OC and pointmgr.PT, and starts
 * money1000plus. occount watches OC to run the goalwine handover and the all-clear bonus; a goal
 * trigger stops iccount, enables s26endmove on gm and raises the saved stageopen value.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI;
public class s26objchk : MonoBehaviour {
    private GameObject eb;
    private GameObject nb;
    private GameObject ub;
    private GameObject goalwine;
    private GameObject cam;
    private GameObject gm;
    private GameObject c1;
    private GameObject c2;
    private GameObject c3;
    private GameObject c3m1;
    private GameObject c4;
    private GameObject c4m1;
    private GameObject c4m2;
    private GameObject c4m3;
    private GameObject c4m4;
    private GameObject c5;
    private GameObject c5m1;
    private GameObject c5m2;
    private GameObject c6;
    private GameObject c6m1;
    private GameObject c6m2;
    private GameObject c6m3;
    private GameObject c7;
    private GameObject c7m1;
    private GameObject c7m2;
    private GameObject c7m3;
    private GameObject c8;
    private GameObject c8m1;
    private GameObject c8m2;
    private GameObject c9;
    private GameObject c10;
    private GameObject goalman;
    private GameObject goalmanm1;
    private GameObject goalmanm2;
    private GameObject goalmanm3;
    private GameObject rhand;
    private GameObject milk;
    /// <summary>
    /// Set as the handover in occount begins, so that branch runs once per instance; nothing clears
    /// it.
    /// </summary>
    bool wine;
    Vector3 sp1 = new Vector3(9f, -0.5f, 40f);
    Vector3 sp2 = new Vector3(38f, -0.5f, 55f);
    Vector3 op1 = new Vector3(-420f, 0f, 879f);
    Vector3 op2 = new Vector3(-390f, 0f, 893f);
    private GameObject st1;
    /// <summary>
    /// Static, so it is shared by every s26objchk and kept across scene loads; Start sets it back
    /// to 0. It counts case hits plus the one added in occount's handover, and occount polls it.
    /// </summary>
    private static int OC;
    public AudioClip cash2;
    public AudioClip acs;
    public AudioClip acs2;
    private GameObject ic;
    private GameObject ac;
    private GameObject move;
    private Rigidbody rgd;
    public AudioClip dmb;
    public AudioClip beat;
    public AudioClip s13end;
    public AudioClip s10end;
    public AudioClip cart;
    public AudioClip t1;
    public AudioClip t2;
    public AudioClip t3;
    public AudioClip cash;
    /// <summary>
    /// Overwritten in Start with this object's AudioSource, so a value assigned in the Inspector is
    /// not used.
    /// </summary>
    public AudioSource mysound;
    void Start() {
        // GameObject.Find returns only active objects, so every name here must be active at this
        // point; ub, nb, eb, ic and ac are hidden only after their references are stored, and
        // later code reaches them through these fields.
        cam = GameObject.Find("MainCamera");
        goalwine = GameObject.Find("goalwine");
        c10 = GameObject.Find("c10");
        c1 = GameObject.Find("c1");
        c2 = GameObject.Find("c2");
        c3 = GameObject.Find("c3");
        c3m1 = GameObject.Find("c3m1");
        c4 = GameObject.Find("c4");
        c4m1 = GameObject.Find("c4m1");
        c4m2 = GameObject.Find("c4m2");
        c4m3 = GameObject.Find("c4m3");
        c4m4 = GameObject.Find("c4m4");
        c5 = GameObject.Find("c5");
        c5m1 = GameObject.Find("c5m1");
        c5m2 = GameObject.Find("c5m2");
        c6 = GameObject.Find("c6");
        c6m1 = GameObject.Find("c6m1");
        c6m2 = GameObject.Find("c6m2");
        c6m3 = GameObject.Find("c6m3");
        c7 = GameObject.Find("c7");
        c7m1 = GameObject.Find("c7m1");
        c7m2 = GameObject.Find("c7m2");
        c7m3 = GameObject.Find("c7m3");
        c8 = GameObject.Find("c8");
        c8m1 = GameObject.Find("c8m1");
        c8m2 = GameObject.Find("c8m2");
        c9 = GameObject.Find("c9");
        goalman = GameObject.Find("goalman");
        goalmanm1 = GameObject.Find("goalmanm1");
        goalmanm2 = GameObject.Find("goalmanm2");
        goalmanm3 = GameObject.Find("goalmanm3");
        rhand = GameObject.Find("rhand");
        milk = GameObject.Find("milkpaticle");
        gm = GameObject.Find("gamemanager");
        st1 = GameObject.Find("scoretext");
        ac = GameObject.Find("ac");
        ic = GameObject.Find("ic");
        move = GameObject.Find("move");
        eb = GameObject.Find("eb");
        nb = GameObject.Find("nb");
        ub = GameObject.Find("ub");
        // goalwine needs a Rigidbody, because case0 switches its gravity on after detaching it.
        rgd = goalwine.GetComponent<Rigidbody>();
        mysound = GetComponent<AudioSource>();
        // Without this reset, reloading the scene would start with the previous run's hits still
        // counted.
        OC = 0;
        ub.SetActive(false);
        nb.SetActive(false);
        eb.SetActive(false);
        ic.SetActive(false);
        ac.SetActive(false);
        StartCoroutine(occount());
        // Started by name because s13endbgm stops it with StopCoroutine("iccount"), which only
        // finds coroutines started with that same string; occount, started by reference, keeps
        // running after the goal.
        StartCoroutine("iccount");
    }
    public void dmbplay() {
        // Stop silences this AudioSource, including sounds started with PlayOneShot, so dmb is
        // heard alone.
        mysound.Stop();
        mysound.PlayOneShot(dmb);
    }
    /// <summary>
    /// Tags are tested in separate ifs rather than else-ifs; a GameObject carries one tag, so at
    /// most one branch runs per contact.
    /// </summary>
    void OnTriggerEnter(Collider col) {
        if (col.gameObject.tag == "goal") {
            // Destroying the goal object removes its collider, so the end sequence cannot start
            // again from it.
            Destroy(col.gameObject);
            mysound.PlayOneShot(s13end);
            StartCoroutine(s13endbgm());
            gm.GetComponent<s26endmove>().enabled = true;
            // The camera eases back to z -12 over 3 s and turns to 40 degrees about y over 2 s,
            // both starting at once; axes that are not named keep their values.
            iTween.MoveTo(cam, iTween.Hash("z", -12, "time", 3, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad));
            iTween.RotateTo(cam, iTween.Hash("y", 40, "time", 2, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad));
            // Only ever raises the saved value: a stored 9 becomes 13, a stored 15 stays 15, and a
            // missing key reads as 0 and so becomes 13.
            if (PlayerPrefs.GetInt("stageopen") < 13) {
                PlayerPrefs.SetInt("stageopen", 13);
                PlayerPrefs.Save();
            }
        }
        if (col.gameObject.tag == "case0") {
            // Clearing the parents keeps both objects at their world positions; gravity then acts
            // on goalwine's Rigidbody.
            goalwine.transform.parent = null;
            goalman.transform.parent = null;
            rgd.useGravity = true;
        }
        // case1 to case10 share one pattern: one hit each in OC and pointmgr.PT, and a linear move
        // of cN to world x -60 over 9 to 15 s that leaves y and z alone. Each also gets part
        // animations, money1000plus, and the cart and beat sounds. Here cart is also played once
        // before the counters, so case1 plays it twice.
        if (col.gameObject.tag == "case1") {
            mysound.PlayOneShot(cart);
            OC++;
            iTween.MoveTo(c1, iTween.Hash("x", -60, "time", 9f, "delay", 0f, "easeType", iTween.EaseType.linear));
            iTween.RotateTo(c1, iTween.Hash("y", 200, "time", 6, "delay", 1f, "easeType", iTween.EaseType.linear));
            StartCoroutine(money1000plus());
            pointmgr.PT = pointmgr.PT + 1;
            mysound.PlayOneShot(cart);
            mysound.PlayOneShot(beat);
        }
        if (col.gameObject.tag == "case2") {
            OC++;
            iTween.MoveTo(c2, iTween.Hash("x", -60, "time", 9f, "delay", 0f, "easeType", iTween.EaseType.linear));
            iTween.RotateTo(c2, iTween.Hash("y", 200, "time", 6, "delay", 1f, "easeType", iTween.EaseType.linear));
            StartCoroutine(money1000plus());
            pointmgr.PT = pointmgr.PT + 1;
            mysound.PlayOneShot(cart);
            mysound.PlayOneShot(beat);
        }
        if (col.gameObject.tag == "case3") {
            OC++;
            iTween.MoveTo(c3, iTween.Hash("x", -60, "time", 10f, "delay", 0f, "easeType", iTween.EaseType.linear));
            // c3m1 rocks between its starting angle and -3 degrees about x, 0.3 s each way, while
            // c3 travels.
            iTween.RotateTo(c3m1, iTween.Hash("x", -3, "time", 0.3, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
            StartCoroutine(money1000plus());
            pointmgr.PT = pointmgr.PT + 1;
            mysound.PlayOneShot(cart);
            mysound.PlayOneShot(beat);
        }
        if (col.gameObject.tag == "case4") {
            OC++;
            iTween.MoveTo(c4, iTween.Hash("x", -60, "time", 11f, "delay", 0f, "easeType", iTween.EaseType.linear));
            // Each part swings with its own period (0.3, 0.7, 0.6 and 0.3 s each way), so the four
            // motions drift out of step.
            iTween.RotateTo(c4m1, iTween.Hash("x", 45, "time", 0.3, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
            iTween.RotateTo(c4m2, iTween.Hash("x", 15, "time", 0.7, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
            iTween.RotateTo(c4m3, iTween.Hash("x", 20, "time", 0.6, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
            iTween.RotateTo(c4m4, iTween.Hash("z", 93, "time", 0.3, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
            mysound.PlayOneShot(cart);
            mysound.PlayOneShot(beat);
            StartCoroutine(money1000plus());
            pointmgr.PT = pointmgr.PT + 1;
        }
        if (col.gameObject.tag == "case5") {
            OC++;
            iTween.MoveTo(c5, iTween.Hash("x", -60, "time", 11f, "delay", 0f, "easeType", iTween.EaseType.linear));
            iTween.RotateTo(c5m1, iTween.Hash("z", 270, "time", 0.2, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
            // The 0.2 s delay starts c5m2 one swing of c5m1 later.
            iTween.RotateTo(c5m2, iTween.Hash("x", 60, "time", 0.4, "delay", 0.2f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
            StartCoroutine(money1000plus());
            pointmgr.PT = pointmgr.PT + 1;
            mysound.PlayOneShot(cart);
            mysound.PlayOneShot(beat);
        }
        if (col.gameObject.tag == "case6") {
            OC++;
            iTween.MoveTo(c6, iTween.Hash("x", -60, "time", 10f, "delay", 0f, "easeType", iTween.EaseType.linear));
            iTween.RotateTo(c6m1, iTween.Hash("z", 270, "time", 0.2, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
            // sausage adds about 6 s of spinning on c6m3 on top of c6m1's swing.
            StartCoroutine(sausage());
            StartCoroutine(money1000plus());
            pointmgr.PT = pointmgr.PT + 1;
            mysound.PlayOneShot(cart);
            mysound.PlayOneShot(beat);
        }
        if (col.gameObject.tag == "case7") {
            OC++;
            iTween.MoveTo(c7, iTween.Hash("x", -60, "time", 10f, "delay", 0f, "easeType", iTween.EaseType.linear));
            // c7 itself both travels and rocks about y, and its three parts rock with
            // easeInOutExpo, which lingers near each end and snaps through the middle.
            iTween.RotateTo(c7, iTween.Hash("y", 87, "time", 0.3, "delay", 0, "easeType", iTween.EaseType.easeInOutExpo, "looptype", iTween.LoopType.pingPong));
            iTween.RotateTo(c7m1, iTween.Hash("y", 80, "time", 0.3, "delay", 0, "easeType", iTween.EaseType.easeInOutExpo, "looptype", iTween.LoopType.pingPong));
            iTween.RotateTo(c7m2, iTween.Hash("x", 70, "time", 0.3, "delay", 0, "easeType", iTween.EaseType.easeInOutExpo, "looptype", iTween.LoopType.pingPong));
            iTween.RotateTo(c7m3, iTween.Hash("x", 50, "time", 0.3, "delay", 0, "easeType", iTween.EaseType.easeInOutExpo, "looptype", iTween.LoopType.pingPong));
            StartCoroutine(money1000plus());
            pointmgr.PT = pointmgr.PT + 1;
            mysound.PlayOneShot(cart);
            mysound.PlayOneShot(beat);
        }
        if (col.gameObject.tag == "case8") {
            OC++;
            iTween.MoveTo(c8, iTween.Hash("x", -60, "time", 10f, "delay", 0f, "easeType", iTween.EaseType.linear));
            iTween.RotateTo(c8m2, iTween.Hash("y", 200, "time", 0.3, "delay", 0, "easeType", iTween.EaseType.easeInOutExpo, "looptype", iTween.LoopType.pingPong));
            iTween.RotateTo(c8m1, iTween.Hash("x", 70, "time", 0.3, "delay", 0, "easeType", iTween.EaseType.easeInOutExpo, "looptype", iTween.LoopType.pingPong));
            StartCoroutine(money1000plus());
            mysound.PlayOneShot(cart);
            mysound.PlayOneShot(beat);
            pointmgr.PT = pointmgr.PT + 1;
        }
        if (col.gameObject.tag == "case9") {
            OC++;
            iTween.MoveTo(c9, iTween.Hash("x", -60, "time", 15f, "delay", 0f, "easeType", iTween.EaseType.linear));
            // The Animator is enabled first; Play with layer -1 and normalized time 0 then starts
            // CowBull_Walk from its beginning. c9 gets the longest move, 15 s.
            c9.GetComponent<Animator>().enabled = true;
            c9.GetComponent<Animator>().Play("CowBull_Walk", -1, 0f);
            StartCoroutine(money1000plus());
            pointmgr.PT = pointmgr.PT + 1;
            mysound.PlayOneShot(cart);
            mysound.PlayOneShot(beat);
        }
        if (col.gameObject.tag == "case10") {
            OC++;
            iTween.MoveTo(c10, iTween.Hash("x", -60, "time", 10f, "delay", 0f, "easeType", iTween.EaseType.linear));
            // cartturn spins c10 about y for as long as its move lasts.
            StartCoroutine(cartturn());
            StartCoroutine(money1000plus());
            pointmgr.PT = pointmgr.PT + 1;
            mysound.PlayOneShot(cart);
            mysound.PlayOneShot(beat);
        }
    }
    IEnumerator s13endbgm() {
        // Stops iccount first, so ic keeps whatever visibility it had at that moment and no longer
        // blinks.
        StopCoroutine("iccount");
        yield return new WaitForSeconds(10f);
        // Ten seconds after the goal, ub and nb are shown; nb needs a Text component for the
        // language check below.
        ub.SetActive(true);
        nb.SetActive(true);
        // Only a stored systemlanguage of exactly korean replaces nb's scene text with the Korean
        // label.
        if (PlayerPrefs.GetString("systemlanguage") == "korean") {
            nb.GetComponent<Text>().text = ">>> 다음 스테이지 >>>";
        }
        yield return new WaitForSeconds(13f);
        // s13end plays again 23 s after the goal, 10 plus 13.
        mysound.PlayOneShot(s13end);
    }
    /// <summary>
    /// After 0.5 s, turns c6m3 by -30 degrees about its local x every 0.03 s, 200 times: 6000
    /// degrees, about 16.7 turns, over at least 6 s.
    /// </summary>
    IEnumerator sausage() {
        yield return new WaitForSeconds(0.5f);
        int count = 0;
        while (count < 200) {
            yield return new WaitForSeconds(0.03f);
            c6m3.transform.Rotate(new Vector3(-30, 0, 0));
            count++;
        }
    }
    /// <summary>
    /// Turns c10 by 15 degrees about its local y every 0.05 s, 200 times: 3000 degrees over at
    /// least 10 s, matching c10's 10 s move.
    /// </summary>
    IEnumerator cartturn() {
        yield return new WaitForSeconds(0.5f);
        int count = 0;
        while (count < 200) {
            yield return new WaitForSeconds(0.05f);
            c10.transform.Rotate(new Vector3(0, 15, 0));
            count++;
        }
    }
    /// <summary>
    /// Polls OC once a second for at most 10000 passes. The bonus and handover branches wait inside
    /// a pass, so OC goes unchecked while either runs and that pass lasts longer.
    /// </summary>
    IEnumerator occount() {
        int count = 0;
        while (count < 10000) {
            yield return new WaitForSeconds(1f);
            // Reached after ten hits. The wine branch below adds 1, so ten hits make 11. The count
            // is reset to 0 so the bonus plays once.
            if (OC == 11) {
                OC = 0;
                yield return new WaitForSeconds(1f);
                mysound.PlayOneShot(acs);
                yield return new WaitForSeconds(1f);
                ac.SetActive(true);
                if (PlayerPrefs.GetString("systemlanguage") == "korean") {
                    ac.GetComponent<Text>().text = "싹  쓸  이  !!!";
                }
                // MoveFrom places ac at x 1600 and slides it back to its scene x in 0.1 s; the
                // MoveTo sends it off to x -600 once 4.5 s have passed.
                iTween.MoveFrom(ac, iTween.Hash("x", 1600, "time", 0.1f, "delay", 0f, "easeType", iTween.EaseType.linear));
                iTween.MoveTo(ac, iTween.Hash("x", -600, "time", 0.1f, "delay", 4.5f, "easeType", iTween.EaseType.linear));
                // allclear runs alongside; the 4.5 s wait ends as ac leaves, when acs2 plays at a
                // tenth of full volume.
                StartCoroutine(allclear());
                yield return new WaitForSeconds(4.5f);
                mysound.PlayOneShot(acs2, 0.1f);
            }
            // From eight hits the goal figure takes the wine into its hand, once. OC then gains 1,
            // keeping any hit made during the waits.
            if (OC >= 8 && !wine) {
                wine = true;
                yield return new WaitForSeconds(2f);
                // goalmanm3 turns to 180 degrees about x over 1 s, then from 1.5 s to 2.5 s turns
                // to -150; goalmanm1 turns to 180 about y from 1 s to 2 s.
                iTween.RotateTo(goalmanm3, iTween.Hash("x", 180, "time", 1f, "delay", 0f, "easeType", iTween.EaseType.linear));
                iTween.RotateTo(goalmanm3, iTween.Hash("x", -150, "time", 1f, "delay", 1.5f, "easeType", iTween.EaseType.linear));
                iTween.RotateTo(goalmanm1, iTween.Hash("y", 180, "time", 1, "delay", 1f, "easeType", iTween.EaseType.easeInOutQuad));
                yield return new WaitForSeconds(2f);
                OC++;
                // goalwine moves under rhand's parent, becoming a sibling of rhand, and follows
                // that part's motion until case0 clears its parent.
                goalwine.transform.parent = rhand.transform.parent;
                iTween.RotateTo(goalmanm1, iTween.Hash("y", 90, "time", 1f, "delay", 0.2f, "easeType", iTween.EaseType.linear));
                // goalmanm2 tips to -30 degrees about x and back to 0 four times, starting at 1.2,
                // 6.2, 11.2 and 16.2 s; each tip takes 1 s, and the 0.5 s return starts 1.3 s
                // after the tip.
                iTween.RotateTo(goalmanm2, iTween.Hash("x", -30, "time", 1f, "delay", 1.2f, "easeType", iTween.EaseType.linear));
                iTween.RotateTo(goalmanm2, iTween.Hash("x", 0, "time", 0.5f, "delay", 2.5f, "easeType", iTween.EaseType.linear));
                iTween.RotateTo(goalmanm2, iTween.Hash("x", -30, "time", 1f, "delay", 6.2f, "easeType", iTween.EaseType.linear));
                iTween.RotateTo(goalmanm2, iTween.Hash("x", 0, "time", 0.5f, "delay", 7.5f, "easeType", iTween.EaseType.linear));
                iTween.RotateTo(goalmanm2, iTween.Hash("x", -30, "time", 1f, "delay", 11.2f, "easeType", iTween.EaseType.linear));
                iTween.RotateTo(goalmanm2, iTween.Hash("x", 0, "time", 0.5f, "delay", 12.5f, "easeType", iTween.EaseType.linear));
                iTween.RotateTo(goalmanm2, iTween.Hash("x", -30, "time", 1f, "delay", 16.2f, "easeType", iTween.EaseType.linear));
                iTween.RotateTo(goalmanm2, iTween.Hash("x", 0, "time", 0.5f, "delay", 17.5f, "easeType", iTween.EaseType.linear));
            }
            count++;
        }
    }
    IEnumerator iccount() {
        int count = 0;
        while (count < 10000) {
            yield return new WaitForSeconds(2f);
            // Blinks only when lefttimes.LT is 0 and move's world x is at or below -3.58. The two
            // hide-show cycles end with ic shown and add 2 s to the pass, so that pass lasts 4 s.
            // Any other pass hides ic.
            if (lefttimes.LT == 0 && move.transform.position.x <= -3.58f) {
                ic.SetActive(true);
                yield return new WaitForSeconds(0.5f);
                ic.SetActive(false);
                yield return new WaitForSeconds(0.5f);
                ic.SetActive(true);
                yield return new WaitForSeconds(0.5f);
                ic.SetActive(false);
                yield return new WaitForSeconds(0.5f);
                ic.SetActive(true);
            } else {
                ic.SetActive(false);
            }
            count++;
        }
    }
    IEnumerator allclear() {
        yield return new WaitForSeconds(0.5f);
        int count = 0;
        while (count < 30) {
            // 30 steps of 100 add 3000 points. Each step pulses scoretext to scale 1.6 and back to
            // 1.5 and rocks ac 30 degrees about x and back, taking about 0.1 s, so about 3 s in
            // all.
            ScoreManager.score += 100;
            mysound.PlayOneShot(cash2, 0.04f);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
            ac.transform.Rotate(new Vector3(30, 0, 0));
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
            ac.transform.Rotate(new Vector3(-30, 0, 0));
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }
    IEnumerator money1000plus() {
        yield return new WaitForSeconds(1f);
        int count = 0;
        while (count < 10) {
            // Ten steps of 100, about 0.1 s apart, add 1000 in all, and beat follows 2 s after the
            // last. Each hit starts its own copy, and copies running at once each add their full
            // 1000.
            ScoreManager.score += 100;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
        yield return new WaitForSeconds(2f);
        mysound.PlayOneShot(beat);
    }
    /// <summary>
    /// Same pulse loop without the closing beat: 15 steps of 100 add 1500.
    /// </summary>
    IEnumerator money1500plus() {
        yield return new WaitForSeconds(1f);
        int count = 0;
        while (count < 15) {
            ScoreManager.score += 100;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }
    /// <summary>
    /// 20 steps of 100 add 2000, about 2 s of pulses.
    /// </summary>
    IEnumerator money2000plus() {
        yield return new WaitForSeconds(1f);
        int count = 0;
        while (count < 20) {
            ScoreManager.score += 100;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }
    /// <summary>
    /// Steps of 1000 instead of 100: five of them add 5000.
    /// </summary>
    IEnumerator money5000plus() {
        yield return new WaitForSeconds(1f);
        int count = 0;
        while (count < 5) {
            ScoreManager.score += 1000;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }
    /// <summary>
    /// Ten steps of 1000 add 10000, about 1 s of pulses after the first second.
    /// </summary>
    IEnumerator money10000plus() {
        yield return new WaitForSeconds(1f);
        int count = 0;
        while (count < 10) {
            ScoreManager.score += 1000;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }
}

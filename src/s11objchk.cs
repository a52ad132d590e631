/*
 * Runs the stage's pickup, scoring and ending logic from trigger contacts on this object.
 * OnTriggerEnter sorts colliders by tag: food tags bump the static OC counter and roll points into
 * the score, hint tags stop the goal pig to eat, and goal starts the ending and unlocks stage 9.
 * Background coroutines poll shared state: occount pays an all-clear bonus once OC reaches 17, and
 * iccount blinks ic while lefttimes.LT is zero and move sits far enough left. Each matched
 * collider is moved to one fixed parking position rather than destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class s11objchk : MonoBehaviour
{
    GameObject eb;
    GameObject nb;
    GameObject ub;
    GameObject goal;
    GameObject item2;
    GameObject s11;

    GameObject hbg;
    GameObject pzz;
    GameObject pigbrown;
    GameObject pl;
    GameObject pl2;
    GameObject st1;
    GameObject head;

    public AudioClip cash2;
    public AudioClip acs;
    public AudioClip acs2;
    GameObject ic;

    GameObject ac;

    GameObject move;

    /// <summary>
    /// Static, so its value survives scene reloads; Start sets it back to 0.
    /// </summary>
    static int OC;
 

    public AudioClip dmb;
    public AudioClip f1;
    public AudioClip f2;
    public AudioClip f3;
    public AudioClip s10end;
    public AudioClip s8_1;
    public AudioClip s8_2;
    public AudioClip s8_3;
    public AudioClip s8_4;
    public AudioClip s8_5;
    public AudioClip cash;
    /// <summary>
    /// Public, but Start overwrites it with this object's own AudioSource.
    /// </summary>
    public AudioSource mysound;
    Animator anim;
    // Start is called before the first frame update
    void Start()
    {
        mysound = GetComponent<AudioSource>();
        st1 = GameObject.Find("scoretext");
        pigbrown = GameObject.Find("pigbrown");
        anim = pigbrown.GetComponent<Animator>();
        s11 = GameObject.Find("s11");

        pl = GameObject.Find("parklight");
        pl2 = GameObject.Find("plight");

        eb = GameObject.Find("eb");
        nb = GameObject.Find("nb");
        ub = GameObject.Find("ub");
        goal = GameObject.FindWithTag("goal");

        hbg = GameObject.Find("hbg");
        pzz = GameObject.Find("pzz");

        item2 = GameObject.Find("items2");
        head = GameObject.Find("headnap");
        ac = GameObject.Find("ac");
        ic = GameObject.Find("ic");
        move = GameObject.Find("move");

        // GameObject.Find only returns active objects, so these must all be active when the scene
        // loads and are hidden only after every lookup above.
        ub.SetActive(false);
        nb.SetActive(false);
        item2.SetActive(false);
        pl.SetActive(false);
        eb.SetActive(false);
        ic.SetActive(false);
        ac.SetActive(false);

        StartCoroutine(occount());
        StartCoroutine(iccount());
        // Resetting after the coroutines start still comes before any check, since each coroutine
        // waits before its first test.
        OC = 0;
        StartCoroutine(startsound());
    }

    /// <summary>
    /// Stops mysound first, as the goal branch also does before s10end.
    /// </summary>
    public void dmbplay() {
        mysound.Stop();
        mysound.PlayOneShot(dmb);
    }

    void OnTriggerEnter(Collider col)
    {

        // Pickup tiers: 1f, 2f and 3f each add one to OC and pointmgr.PT and roll 1000, 1500 or
        // 2000 into the score; the collider is parked at (2, 2.8, -4.5).
        if (col.gameObject.tag == "1f")
        {
            OC++;
            col.gameObject.transform.position = new Vector3(2.0f, 2.8f, -4.5f);
            StartCoroutine(money1000plus());
            pointmgr.PT++;
            mysound.PlayOneShot(f1);



        }

        if (col.gameObject.tag == "2f")
        {
            OC++;
            col.gameObject.transform.position = new Vector3(2.0f, 2.8f, -4.5f);
            StartCoroutine(money1500plus());
            pointmgr.PT++;
            mysound.PlayOneShot(f2);
        }

        if (col.gameObject.tag == "3f")
        {
            OC++;
            col.gameObject.transform.position = new Vector3(2.0f, 2.8f, -4.5f);
            StartCoroutine(money2000plus());
            pointmgr.PT++;
            mysound.PlayOneShot(f3);
        }
       

        // The goal branch leaves OC alone, so reaching it never counts toward the all-clear bonus.
        if (col.gameObject.tag=="goal")
        {
            pointmgr.PT++;
            eb.SetActive(true);
            col.gameObject.transform.position = new Vector3(2.0f, 2.8f, -4.5f);
            // Enabling s11ending runs its Start now, which begins the ending camera flight.
            s11.GetComponent<s11ending>().enabled = true;
            item2.SetActive(true);
            mysound.Stop();
            mysound.PlayOneShot(s10end);
            StartCoroutine(cooking());
            // This only raises the unlock level. GetInt yields 0 for a missing key, so a first
            // clear writes 9, while a stored 12 is left alone.
            if (PlayerPrefs.GetInt("stageopen") < 9)
            {
                PlayerPrefs.SetInt("stageopen", 9);
                PlayerPrefs.Save();
            }

        }

        if (col.gameObject.tag == "hint")
        {
            OC++;
            col.gameObject.transform.position = new Vector3(2.0f, 2.8f, -4.5f);
            // Disabling pigloop does not remove tweens it already queued, so iTween.Stop clears
            // them. pigeating1 later calls piggo on the disabled component directly.
            goal.GetComponent<pigloop>().enabled = false;
            iTween.Stop(goal);
            // Layer -1 with normalized time 0 restarts Pig_Eat from its first frame.
            anim.Play("Pig_Eat", -1, 0f);
            hbg.GetComponent<MeshRenderer>().enabled = true;
            StartCoroutine(pigeating1());
        }

        if (col.gameObject.tag == "hint2")
        {
            OC++;
            col.gameObject.transform.position = new Vector3(2.0f, 2.8f, -4.5f);
            goal.GetComponent<pigloop>().enabled = false;
            iTween.Stop(goal);
            anim.Play("Pig_Eat", -1, 0f);
            pzz.GetComponent<MeshRenderer>().enabled = true;
            StartCoroutine(pigeating2());
        }

        // This is matched by reference to the object found as plight, not by tag, and it switches
        // on parklight.
        if (col.gameObject == pl2)
        {
            col.gameObject.transform.position = new Vector3(2.0f, 2.8f, -4.5f);
            pl.SetActive(true);
        }
    }


    IEnumerator occount()
    {
        int count = 0;

        // Each pass waits at least 1 s, so this poll lasts roughly 10000 s or more.
        while(count <10000)
        {
            yield return new WaitForSeconds(1.0f);
            // Fires at 17 pickups or more; OC is zeroed first so the bonus cannot repeat on the
            // next tick.
            if(OC >= 17)
            {
                OC = 0;
                // Once triggered: sound at 1 s, banner at 2 s sliding in from x 1600 in 0.1 s,
                // slide-out to -600 starting 4.5 s later, then acs2 at low volume.
                yield return new WaitForSeconds(1.0f);
                mysound.PlayOneShot(acs);
                yield return new WaitForSeconds(1.0f);
                ac.SetActive(true);
                // Only the stored value korean replaces the text; any other value keeps the
                // banner's existing text.
                if(PlayerPrefs.GetString("systemlanguage")=="korean"){
                    ac.GetComponent<UnityEngine.UI.Text>().text = "싹  쓸  이  !!!";
                }
                iTween.MoveFrom(ac, iTween.Hash("x", 1600, "time", 0.1f, "delay", 0.0f, "easeType", iTween.EaseType.linear));
                iTween.MoveTo(ac, iTween.Hash("x", -600, "time", 0.1f, "delay",4.5f, "easeType", iTween.EaseType.linear));
                StartCoroutine(allclear());
                yield return new WaitForSeconds(4.5f);
                mysound.PlayOneShot(acs2,0.1f);
            }
            count++;
        }
    }
    IEnumerator iccount()
    {
        int count = 0;

        while (count < 10000)
        {
            yield return new WaitForSeconds(2.0f);
            // Every 2 s, while LT is zero and move's x is at or below -3.58, ic blinks on, off,
            // on, off, on over 2 s and stays shown; otherwise it is hidden.
            if (lefttimes.LT == 0 && move.transform.position.x <= -3.58f)
            {
                ic.SetActive(true);
                yield return new WaitForSeconds(0.5f);
                ic.SetActive(false);
                yield return new WaitForSeconds(0.5f);
                ic.SetActive(true);
                yield return new WaitForSeconds(0.5f);
                ic.SetActive(false);
                yield return new WaitForSeconds(0.5f);
                ic.SetActive(true);
            }
            else
            {
                ic.SetActive(false);
            }
        

            count++;
        }
    }

    IEnumerator allclear()
    {
        yield return new WaitForSeconds(0.5f);
        int count = 0;

        // 30 ticks of 100 add 3000 over about 3 s. Each tick tilts ac 30 degrees and back, leaving
        // no net rotation, and pulses scoretext from 1.6 to 1.5 scale.
        while(count <30)
        {
            ScoreManager.score += 100;
            mysound.PlayOneShot(cash2,0.04f);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0.0f);
            ac.transform.Rotate(new Vector3(30.0f, 0.0f, 0.0f));
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0.0f);
            ac.transform.Rotate(new Vector3(-30.0f, 0.0f, 0.0f));
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }

    IEnumerator cooking()
    {

        // Head nod for the ending: tilt to 30, then from 1 s a 1.8 s ping-pong to 60. At 4 s, ub
        // and nb appear and s8_5 plays, and it plays again 5.9 s later.
        iTween.RotateTo(head, iTween.Hash("x", 30.0f, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(1.0f);
        iTween.RotateTo(head, iTween.Hash("x", 60.0f, "time", 1.8f, "delay", 0, "easeType", iTween.EaseType.easeInQuad, "looptype", iTween.LoopType.pingPong));
        yield return new WaitForSeconds(3.0f);
        ub.SetActive(true);
        nb.SetActive(true);
        if(PlayerPrefs.GetString("systemlanguage") == "korean")
        {
            nb.GetComponent<UnityEngine.UI.Text>().text = ">>> 다음 스테이지 >>>";
        }



        mysound.PlayOneShot(s8_5);
        yield return new WaitForSeconds(5.9f);
        mysound.PlayOneShot(s8_5);


    }

    /// <summary>
    /// s8_4 plays at 0 s and 10 s. At 33 s, piggo resumes the walk, the hbg mesh is hidden and
    /// Pig_Run restarts.
    /// </summary>
    IEnumerator pigeating1()
    {
        mysound.PlayOneShot(s8_4);
        yield return new WaitForSeconds(10.0f);
        mysound.PlayOneShot(s8_4);
        yield return new WaitForSeconds(23.0f);
        goal.GetComponent<pigloop>().piggo();
        hbg.GetComponent<MeshRenderer>().enabled = false;
        anim.Play("Pig_Run", -1, 0f);
    }
    /// <summary>
    /// Same 33 s sequence as pigeating1, but hides the pzz mesh.
    /// </summary>
    IEnumerator pigeating2()
    {
        mysound.PlayOneShot(s8_4);
        yield return new WaitForSeconds(10.0f);
        mysound.PlayOneShot(s8_4);
        yield return new WaitForSeconds(23.0f);
        goal.GetComponent<pigloop>().piggo();
        pzz.GetComponent<MeshRenderer>().enabled = false;
        anim.Play("Pig_Run", -1, 0f);
    }

    IEnumerator startsound()
    {
        mysound.PlayOneShot(s8_1);
        yield return new WaitForSeconds(6.4f);
        mysound.PlayOneShot(s8_3);
    }

    /// <summary>
    /// After a 1 s pause, 10 ticks of 100 every 0.1 s add 1000 over about 1 s, each bumping
    /// scoretext to 1.6 scale and back to 1.5.
    /// </summary>
    IEnumerator money1000plus()
    {
        yield return new WaitForSeconds(1.0f);
        int count = 0;

        while(count<10)
        {
            ScoreManager.score += 100;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0.0f);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0.0f);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
 
    }

    /// <summary>
    /// Same roll with 15 ticks: 1500.
    /// </summary>
    IEnumerator money1500plus()
    {
        yield return new WaitForSeconds(1.0f);
        int count = 0;

        while (count < 15)
        {
            ScoreManager.score += 100;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0.0f);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0.0f);
            yield return new WaitForSeconds(0.05f);
            count++;
        }

    }

    /// <summary>
    /// 20 ticks of 100: 2000 over about 2 s.
    /// </summary>
    IEnumerator money2000plus()
    {
        yield return new WaitForSeconds(1.0f);
        int count = 0;

        while (count < 20)
        {
            ScoreManager.score += 100;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0.0f);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0.0f);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }

    /// <summary>
    /// Ticks are 1000 each here, so 5 ticks add 5000.
    /// </summary>
    IEnumerator money5000plus()
    {
        yield return new WaitForSeconds(1.0f);
        int count = 0;

        while (count <5)
        {
            ScoreManager.score += 1000;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0.0f);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0.0f);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }

    /// <summary>
    /// 10 ticks of 1000 add 10000.
    /// </summary>
    IEnumerator money10000plus()
    {
        yield return new WaitForSeconds(1.0f);
        int count = 0;

        while (count <10)
        {
            ScoreManager.score += 1000;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0.0f);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0.0f);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }

}

/*
 * Runs a stage's pickups, scoring and ending from trigger hits on this object. Each case-tagged
 * collider adds to the static counter OC and the shared pointmgr.PT, and after a delay adds to
 * ScoreManager.score. occount polls OC once a second: the enemy appears at 13 and an all-clear
 * bonus plays at 17. A goal hit starts tankmove, a timed cutscene driven by iTween delays and
 * WaitForSeconds; it also stops enemy fire and saves stage progress in PlayerPrefs. Object
 * references come from GameObject.Find in Start, so they must be taken before the objects are
 * hidden.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Advertisements;



public class s25objchk : MonoBehaviour
{
    /// <summary>
    /// Scene objects looked up by name in Start; bullet2 and enemygun are instead found again on
    /// each enemyshot round.
    /// </summary>
    GameObject eb, nb, ub, steam, tank2, t2turret, pobanjang, t2cap, heli, mrotor, trotor, enemy, st1, cam, crosspoint, ac, item2, bullet2, enemygun;
    Vector3 op;
    /// <summary>
    /// Holds the running enemyshot coroutine; it is null until the enemy appears, which lets
    /// occount start it once and lets the goal stop it.
    /// </summary>
    Coroutine enemyshotroutine;

    /// <summary>
    /// Camera destination for tankmove's second, slower move.
    /// </summary>
    Vector3 op2 = new Vector3(-30, 5, 30);
    /// <summary>
    /// Count of collected cases plus one for the enemy's appearance; static, so it is shared by
    /// every instance and outlives a scene load, which is why Start sets it back to 0.
    /// </summary>
    static int OC;
    public AudioClip cash2,acs,acs2, enter, dmb, cash, pistolshot, capclose, drop, helicop, tankrun, tankstart, turretturn;
    public AudioSource mysound;
    // Start is called before the first frame update
    void Start()
    {
        // Every Find call comes before the SetActive(false) calls below, since GameObject.Find
        // only returns active objects; the hidden ones (eb, ac, ub, nb, steam, enemy) are later
        // shown again through these references.
        mysound = GetComponent<AudioSource>();
        eb = GameObject.Find("eb");
        nb = GameObject.Find("nb");
        ub = GameObject.Find("ub");
        crosspoint = GameObject.Find("crosspoint");
        st1 = GameObject.Find("scoretext");
        cam = GameObject.Find("MainCamera");
        ac = GameObject.Find("ac");
        item2 = GameObject.Find("item2");
        steam = GameObject.Find("steam");
        tank2 = GameObject.Find("tank2");
        t2turret = GameObject.Find("t2turret");
        pobanjang = GameObject.Find("pobanjang");
        t2cap = GameObject.Find("t2cap");
        heli = GameObject.Find("heli");
        mrotor = GameObject.Find("mrotor");
        trotor = GameObject.Find("trotor");
        enemy = GameObject.Find("enemy");
        mysound = GetComponent<AudioSource>();
        OC = 0;
        eb.SetActive(false);
        ac.SetActive(false);
        // occount runs for the life of this component, checking OC each second.
        StartCoroutine(occount());
        mysound.PlayOneShot(enter);
        ub.SetActive(false);
        nb.SetActive(false);
        steam.SetActive(false);
        enemy.SetActive(false);
        mysound.PlayOneShot(tankrun, 0.3f);
        
    }
    public void scorespend()
    {
        // Deducts 500 points at once, with no delay or sound, unlike the gradual payouts below.
        ScoreManager.score = ScoreManager.score - 500;
    }
    public void dmbplay()
    {
        // Stop cuts off what this source is playing, so dmb is heard alone.
        mysound.Stop();
        mysound.PlayOneShot(dmb);
    }
    void OnTriggerEnter(Collider col)
    {
        // case1 pays 500 and case2 to case4 each pay 1000; every case adds 1 to OC and to
        // pointmgr.PT, slides item2 back and is unparented so it stops following its former
        // parent's transform.
        if (col.gameObject.tag == "case1")
        {
            OC = OC + 1;
            StartCoroutine(money500plus());
            StartCoroutine(itemback());
            pointmgr.PT = pointmgr.PT + 1;
            mysound.PlayOneShot(drop, 0.3f);
            col.gameObject.transform.parent = null;
        }
        if (col.gameObject.tag == "case2")
        {
            OC = OC + 1;
            StartCoroutine(money1000plus());
            StartCoroutine(itemback());
            pointmgr.PT = pointmgr.PT + 1;
            mysound.PlayOneShot(drop, 0.3f);
            col.gameObject.transform.parent = null;
        }
        if (col.gameObject.tag == "case3")
        {
            OC = OC + 1;
            StartCoroutine(money1000plus());
            StartCoroutine(itemback());
            pointmgr.PT = pointmgr.PT + 1;
            mysound.PlayOneShot(drop, 0.3f);
            col.gameObject.transform.parent = null;
        }
        if (col.gameObject.tag == "case4")
        {
            OC = OC + 1;
            StartCoroutine(money1000plus());
            StartCoroutine(itemback());
            pointmgr.PT = pointmgr.PT + 1;
            mysound.PlayOneShot(drop, 0.3f);
            col.gameObject.transform.parent = null;
        }
        // The goal ends the stage: it is destroyed so it cannot trigger again, and tankmove later
        // turns off this object's BoxCollider.
        if (col.gameObject.tag == "goal")
        {
            pointmgr.PT = pointmgr.PT + 1;
            eb.SetActive(true);
            StartCoroutine(tankmove());
            Destroy(col.gameObject);
            // enemyshotroutine is still null if the goal is reached before OC hits 13, so it is
            // checked before stopping.
            if (enemyshotroutine != null)
            {
                StopCoroutine(enemyshotroutine);
            }
            mysound.PlayOneShot(drop, 0.3f);
            // GetInt gives 0 for a missing key, so the first clear stores 3; a higher stored value
            // is never lowered.
            if(PlayerPrefs.GetInt("fpsstageopen") < 3)
            {
                PlayerPrefs.SetInt("fpsstageopen", 3);
                PlayerPrefs.Save();
            }
        }
    }
    IEnumerator itemback()
    {
        // item2's z is read after the 1 s wait, so the 3-unit step starts from wherever item2
        // stands at that moment.
        yield return new WaitForSeconds(1);
        iTween.MoveTo(item2, iTween.Hash("z", item2.transform.position.z + 3, "time", 1f, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad));
    }
    IEnumerator tankmove()
    {
        // Times are seconds from the goal hit: the camera pans to x -5 from 0 to 1, then glides to
        // op2 from 1 to 6 while turning to y -25.
        iTween.MoveTo(cam, iTween.Hash("x", -5, "time", 1f, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad));
        iTween.MoveTo(cam, iTween.Hash("position", op2, "time", 5f, "delay", 1, "easeType", iTween.EaseType.easeInOutQuad));
        iTween.RotateTo(cam, iTween.Hash("y", -25, "time", 5f, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad));

        yield return new WaitForSeconds(3);
        // At 3 s this trigger's BoxCollider is turned off, so no further pickups or goals
        // register.
        gameObject.GetComponent<BoxCollider>().enabled = false;
        mysound.PlayOneShot(turretturn);
        iTween.RotateTo(t2turret, iTween.Hash("y", -50, "time", 3f, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad));
        yield return new WaitForSeconds(3);
        steam.SetActive(true);
        mysound.PlayOneShot(tankstart);
        iTween.MoveTo(steam, iTween.Hash("y", 3, "time", 0.5f, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad));
        yield return new WaitForSeconds(2);
        mysound.PlayOneShot(tankrun);
        yield return new WaitForSeconds(1);
        // At 9 s; the delays put pobanjang's move at 12 to 14 and t2cap's flip at 14 to 14.5,
        // while capclose sounds at 13.5.
        iTween.MoveTo(pobanjang, iTween.Hash("y", 0, "time", 2f, "delay", 3f, "easeType", iTween.EaseType.easeInOutQuad));
        iTween.RotateTo(t2cap, iTween.Hash("x", 180, "time", 0.5f, "delay", 5f, "easeType", iTween.EaseType.easeInOutQuad));
        yield return new WaitForSeconds(4.5f);
        mysound.PlayOneShot(capclose);
        yield return new WaitForSeconds(2.5f);
        // At 16 s the ub and nb buttons appear.
        ub.SetActive(true);
        nb.SetActive(true);

        // When the language preference is "korean", nb's label is replaced with Korean text.
        if(PlayerPrefs.GetString("systemlanguage") == "korean")
        {
            nb.GetComponent<Text>().text = ">>> 다음 스테이지 >>>";
        }
        iTween.RotateTo(cam, iTween.Hash("y", 60, "time", 5f, "delay", 3f, "easeType", iTween.EaseType.easeInOutQuad));
        // tank2 rocks forward and back from 16 to 16.5 s and again at 18, turns to y -55 from
        // 18.3, follows path1 from 19 to 29 and turns to y 180 from 22 to 25.
        iTween.RotateTo(tank2, iTween.Hash("x", +1, "time", 0.2f, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad));
        iTween.RotateTo(tank2, iTween.Hash("x", 0, "time", 0.3f, "delay", 0.2f, "easeType", iTween.EaseType.easeInOutQuad));
        iTween.RotateTo(tank2, iTween.Hash("x", +1, "time", 0.2f, "delay", 2f, "easeType", iTween.EaseType.easeInOutQuad));
        iTween.RotateTo(tank2, iTween.Hash("y", -55, "time", 2f, "delay", 2.3f, "easeType", iTween.EaseType.easeOutSine));
        iTween.MoveTo(tank2, iTween.Hash("path", iTweenPath.GetPath("path1"), "delay", 3f, "time", 10, "easetype", iTween.EaseType.easeInSine));
        iTween.RotateTo(tank2, iTween.Hash("y", 180, "time", 3f, "delay", 6f, "easeType", iTween.EaseType.easeOutSine));

        // heli flies to z 320 from 26 to 32 s, which matches heliturn's 10 s wait, so the rotors
        // spin while it moves.
        iTween.MoveTo(heli, iTween.Hash("z", 320, "time", 6f, "delay", 10f, "easeType", iTween.EaseType.easeInOutQuad));
        StartCoroutine(heliturn());

        // helicop sounds at 24 s; at 34 s tank2 and heli are hidden, after both moves have ended.
        yield return new WaitForSeconds(8);
        mysound.PlayOneShot(helicop);
        yield return new WaitForSeconds(10);




        tank2.SetActive(false);
        heli.SetActive(false);
    }
    IEnumerator heliturn()
    {
        yield return new WaitForSeconds(10);
        // 200 steps of at least 0.03 s each turn the main rotor about y and the tail rotor about x
        // by 30 degrees per step, for about 6 s.
        int count = 0;
        while (count < 200)
        {
            yield return new WaitForSeconds(0.03f);
            mrotor.transform.Rotate(new Vector3(0, 30, 0));
            trotor.transform.Rotate(new Vector3(30, 0, 0));
            count++;
        }
    }
    IEnumerator enemyshot()
    {
        yield return new WaitForSeconds(1);
        // 40 rounds of about 6 s each: pick a target, wait 3 s, fire bullet2 at it over 2 s, wait
        // 3 s, then put the bullet back at enemygun.
        int count = 0;
        while (count < 40)
        {
            bullet2 = GameObject.Find("bullet2");
            enemygun = GameObject.Find("enemygun");
            // Random.Range with int arguments excludes the maximum, so x runs from -3 to 3 and y
            // from 0 to 4, for example (2, 4, -10).
            op = new Vector3(Random.Range(-3, 4), Random.Range(0, 5), -10);
            yield return new WaitForSeconds(3);
            mysound.PlayOneShot(pistolshot);
            iTween.MoveTo(bullet2, iTween.Hash("position", op, "time", 2f, "delay", 0f, "easeType", iTween.EaseType.linear));
            yield return new WaitForSeconds(3);
            // The reset comes after the 2 s tween has finished, so the next shot starts from the
            // gun.
            bullet2.transform.position = enemygun.transform.position;
            count++;
        }
    }
    IEnumerator occount()
    {
        int count = 0;
        // Polls once a second, 10000 times at most.
        while(count < 10000)
        {
            yield return new WaitForSeconds(1);
            // 17 or more means all cases were collected; OC is reset to 0 first so the bonus runs
            // only once.
            if(OC>=17)
            {
                OC = 0;
                // Bonus timeline: acs plays at 1 s and ac is shown at 2 s, sliding in from x 1600.
                // allclear's payout starts 0.5 s later. After a 4.5 s delay ac slides out to x
                // -600 and acs2 plays.
                yield return new WaitForSeconds(1);
                mysound.PlayOneShot(acs);
                yield return new WaitForSeconds(1); 
                ac.SetActive(true);
                if(PlayerPrefs.GetString("systemlanguage") == "korean")
                {
                    ac.GetComponent<Text>().text = "싹  쓸  이  !!!";
                }
                iTween.MoveFrom(ac, iTween.Hash("x", 1600, "time", 0.1f, "delay", 0f, "easeType", iTween.EaseType.linear));
                iTween.MoveTo(ac, iTween.Hash("x", -600, "time", 0.1f, "delay", 4.5f, "easeType", iTween.EaseType.linear));
                StartCoroutine(allclear());
                yield return new WaitForSeconds(4.5f);
                mysound.PlayOneShot(acs2, 0.1f);
            }
            // From 13 the enemy appears, once: a started enemyshot keeps this block from running
            // again. OC gains 1 toward the 17.
            if(OC>=13 && enemyshotroutine == null)
            {
                enemy.SetActive(true);
                enemyshotroutine = StartCoroutine(enemyshot());
                OC++;
            }
            count++;
        }
    }
    IEnumerator allclear()
    {
        yield return new WaitForSeconds(0.5f);
        // 30 rounds of 100 add 3000 points over about 3 s; the score text pulses between scale 1.6
        // and 1.5, and ac tilts 30 degrees and back, ending unrotated.
        int count = 0;
        while(count < 30)
        {
            ScoreManager.score = ScoreManager.score + 100;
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
    IEnumerator money500plus()
    {
        yield return new WaitForSeconds(1);
        // Five rounds of 100 add 500 after a 1 s wait, about 1.5 s in all, with the score text
        // pulsing each round.
        int count = 0;
        while (count < 5)
        {
            ScoreManager.score = ScoreManager.score + 100;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }
    IEnumerator money1000plus()
    {
        yield return new WaitForSeconds(1);
        // Ten rounds of 100 add 1000, like money500plus but taking twice as long.
        int count = 0;
        while (count < 10)
        {
            ScoreManager.score = ScoreManager.score + 100;
            mysound.PlayOneShot(cash);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }
}

/*
 * Scores prizes that fall into this object's trigger and runs the stage ending. Each prize tag
 * raises the shared OC and s0pointmgr.ZT counters and parks the prize. It then starts a coroutine
 * that feeds s0scoremgr.store 100 at a time, plays a tier sound and lifts its label, p1 to p9, for
 * a while. The goal tag flies the camera to the goal view, swaps spawners, unlocks the next stage
 * and brings out pig2 and the next button; the hint tag stops the goal's motion and makes the
 * horse eat. Beside this, occount pays the all-clear bonus and iccount blinks the ic cube when
 * time runs out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

using UnityEngine.UI;

public class s0objchk : MonoBehaviour //obj check
{
    GameObject goal;
    GameObject gm;
    public AudioClip f1; //저장 효과음 100
    public AudioClip f2; //     효과음 200
    public AudioClip f3; //       효과음 500

    public AudioSource mysound;
	public AudioClip dmb;  //돼지사운드
    public AudioClip s0_1; //사료그릇	
    public AudioClip s0_2; //사료 먹기ㅡㅡㅡ	
    public AudioClip cash; //save		
    public AudioClip cash2;  //저장사운드
    public AudioClip acs; //allclear사운드
    public AudioClip acs2; //2002clear사운드ㅡㅡㅡㅡㅡ	
    public AudioClip btn; //btnsound
    public AudioClip a0end; //a0endsound
    Animator anim;

    GameObject hb;
    GameObject mc;
    GameObject move;
    GameObject re;
    GameObject spw;
    GameObject spw2;
    GameObject carrot;

    GameObject st1; //score

    /// <summary>
    /// Shared step and catch counter. s0exp moves it from 0 to 1 to 2 for the tutorial, each scored
    /// prize adds 1 here, and occount sets it back to 0 after the all-clear bonus.
    /// </summary>
    public static int OC;

    GameObject eb; //end button
    GameObject nb; //next button
    GameObject ic;  //interrupt cube

    GameObject ac;  //allclear
    GameObject pig2; //노력상 돼지

    GameObject p1;
    GameObject p2;
    GameObject p3;
    GameObject p4;
    GameObject p5;
    GameObject p6;
    GameObject p7;
    GameObject p8;
    GameObject p9;

    GameObject t1; //tutorial text
    GameObject t2;
    GameObject t3;
    GameObject t4;
    GameObject t5;
    GameObject t6;
    GameObject t7;
    GameObject t8;
    GameObject t9;

    /// <summary>
    /// Camera goal view, the same point as s0exp's op4.
    /// </summary>
    Vector3 op4 = new Vector3(-13f, 6.6f, -50f); //at direct go
    void Start()
    {
        mysound = GetComponent<AudioSource>();
        // Every lookup comes before the SetActive(false) calls further down, because
        // GameObject.Find skips inactive objects. hb must exist, since its Animator is read at
        // once.
        goal = GameObject.FindWithTag("goal");
        gm = GameObject.Find("gamemgr");
        spw = GameObject.Find("spw");
        spw2 = GameObject.Find("spw2");
        
        carrot = GameObject.Find("carrot");
        mysound = GetComponent<AudioSource>();
        hb = GameObject.Find("horsebrown");
        anim = hb.GetComponent<Animator>();
        mc = GameObject.Find("MainCamera");
        move = GameObject.Find("move"); //right move button
        re = GameObject.Find("rightexp");
        nb = GameObject.Find("nb");
        eb = GameObject.Find("eb");
        ac = GameObject.Find("ac");
        ic = GameObject.Find("ic");
        st1 = GameObject.Find("scoretext");
        pig2 = GameObject.Find("pig2");
        p1 = GameObject.Find("p1");
        p2 = GameObject.Find("p2");
        p3 = GameObject.Find("p3");
        p4 = GameObject.Find("p4");
        p5 = GameObject.Find("p5");
        p6 = GameObject.Find("p6");
        p7 = GameObject.Find("p7");
        p8 = GameObject.Find("p8");
        p9 = GameObject.Find("p9");
        t1 = GameObject.Find("t1");
        t2 = GameObject.Find("t2");
        t3 = GameObject.Find("t3");
        t4 = GameObject.Find("t4");
        t5 = GameObject.Find("t5");
        t6 = GameObject.Find("t6");
        t7 = GameObject.Find("t7");
        t8 = GameObject.Find("t8");
        t9 = GameObject.Find("t9");
        // Layer -1 lets the Animator use the first layer that holds this state, and time 0 starts
        // it from its first frame.
        hb.GetComponent<Animator>().Play("Horse_Walk",-1,0f); //Animator start
        // Without the korean pref, the tutorial texts keep what the scene holds.
        if (PlayerPrefs.GetString("systemlanguage") == "korean")
        {
            t1.GetComponent<Text>().text = "기기에 한 번 투입된 머니는\n스테이지 종료 후 사라집니다";
            t2.GetComponent<Text>().text = "말을 뽑기 전에\n남은 인형을 모두 뽑으면\n추가로 머니를 얻을 수 있습니다\u00A0";
            t3.GetComponent<Text>().text = "어려운 인형을 뽑으면\n보다 많은 머니를 받습니다";
            t4.GetComponent<Text>().text = "매주 새로운 스테이지가\n업데이트 됩니다";
            t5.GetComponent<Text>().text = "화면을 드래그하여 이동하거나\n확대 축소할 수 있습니다";
            t6.GetComponent<Text>().text = "뽑은 인형 갯수는\n화면 중앙 상단에 표시됩니다";
            t7.GetComponent<Text>().text = "기기 밖으로 떨어진 인형은\n인정되지 않습니다";
            t8.GetComponent<Text>().text = "뽑고자 하는 인형을\n화면 중앙에 맞추면\n보다 쉽게 뽑을 수 있습니다";
            t9.GetComponent<Text>().text = "말은 당근을 좋아합니다";
        }
        spw2.SetActive(false);
        carrot.SetActive(false);
        nb.SetActive(false);
        pig2.SetActive(false);

        // Starts the tutorial and catch count from zero on each load, since a static field keeps
        // its value across scene loads.
        OC = 0;
        eb.SetActive(false);
        ic.SetActive(false); //interrupt cube off
        ac.SetActive(false);

        StartCoroutine(occount()); //occount star
        StartCoroutine(iccount());

    }
	public void dmbplay()
	{
		mysound.Stop ();
		mysound.PlayOneShot(dmb);
	}

	private void OnTriggerEnter (Collider col) //obj check
    {
        // Each tag test is a separate if, but a collider has one tag, so one branch runs per
        // entry. Nine tags raise OC: case1 to case4, case6 to case9, and hint. With the tutorial's
        // 2 that gives 9 + 2 = 11, the value occount checks for.
        if (col.gameObject.tag == "case1")
        {

            OC++; //OC 카운트 1 증가 

         
            // The prize is moved to one shared point rather than destroyed.
            col.gameObject.transform.position = new Vector3(2f, 2.8f, -4.5f); //collided obj disappear

            // Payout tiers: case1 to case3 pay 1500 with f3, case4 and case6 pay 1000 with f2, and
            // case7 to case9 pay 500 with f1; the hint pays 1000 with f1.
            StartCoroutine(money1500plus()); //coin 증가 스크립트
            s0pointmgr.ZT++; //get obj
            mysound.PlayOneShot(f3);

            // The label rises to y 110 from 1 s to 2.5 s after the catch, then falls to y -150
            // from 6 s to 7 s; the other tags follow the same pattern on their own label.
            iTween.MoveTo(p1, iTween.Hash( //get obj text up
                 "y", 110,
                 "time", 1.5f,
                 "delay", 1f,
                 "easeType", iTween.EaseType.easeOutQuad
                       ));
            iTween.MoveTo(p1, iTween.Hash( //get obj text down
                "y", -150,
                "time", 1f,
                "delay", 6f,
                "easeType", iTween.EaseType.easeOutQuad
                      ));



        }
        // Labels per tag: case2 uses p6, case3 p7, case4 p9, case6 p4, case7 p5, case8 p3, case9
        // p8 and hint p2.
        if (col.gameObject.tag == "case2")
        {
            OC++;

            col.gameObject.transform.position = new Vector3(2f, 2.8f, -4.5f); //collided obj disappear

            StartCoroutine(money1500plus());
            s0pointmgr.ZT++;
            mysound.PlayOneShot(f3);

            iTween.MoveTo(p6, iTween.Hash(
                 "y", 110,
                 "time", 1.5f,
                 "delay", 1f,
                 "easeType", iTween.EaseType.easeOutQuad
                       ));
            iTween.MoveTo(p6, iTween.Hash(
                "y", -150,
                "time", 1f,
                "delay", 6f,
                "easeType", iTween.EaseType.easeOutQuad
                      ));
        }
        if (col.gameObject.tag == "case3")
        {

            OC++;

            col.gameObject.transform.position = new Vector3(2f, 2.8f, -4.5f); //collided obj disappear

            StartCoroutine(money1500plus());
            s0pointmgr.ZT++;
            mysound.PlayOneShot(f3);

            iTween.MoveTo(p7, iTween.Hash(
                 "y", 110,
                 "time", 1.5f,
                 "delay", 1f,
                 "easeType", iTween.EaseType.easeOutQuad
                       ));
            iTween.MoveTo(p7, iTween.Hash(
                "y", -150,
                "time", 1f,
                "delay", 6f,
                "easeType", iTween.EaseType.easeOutQuad
                      ));
        }

        if (col.gameObject.tag == "case4")
        {
            OC++;

            col.gameObject.transform.position = new Vector3(2f, 2.8f, -4.5f); //collided obj disappear

            StartCoroutine(money1000plus());

            s0pointmgr.ZT++;
            mysound.PlayOneShot(f2);

            iTween.MoveTo(p9, iTween.Hash(
                 "y", 110,
                 "time", 1.5f,
                 "delay", 1f,
                 "easeType", iTween.EaseType.easeOutQuad
                       ));
            iTween.MoveTo(p9, iTween.Hash(
                "y", -150,
                "time", 1f,
                "delay", 6f,
                "easeType", iTween.EaseType.easeOutQuad
                      ));


        }

        if (col.gameObject.tag == "case6")
        {
            OC++;

            col.gameObject.transform.position = new Vector3(2f, 2.8f, -4.5f); //collided obj disappear

            StartCoroutine(money1000plus());

            s0pointmgr.ZT++;
            mysound.PlayOneShot(f2);

            iTween.MoveTo(p4, iTween.Hash(
                 "y", 110,
                 "time", 1.5f,
                 "delay", 1f,
                 "easeType", iTween.EaseType.easeOutQuad
                       ));
            iTween.MoveTo(p4, iTween.Hash(
                "y", -150,
                "time", 1f,
                "delay", 6f,
                "easeType", iTween.EaseType.easeOutQuad
                      ));
        }

        if (col.gameObject.tag == "case7")
        {
            OC++;

            col.gameObject.transform.position = new Vector3(2f, 2.8f, -4.5f); //collided obj disappear

            StartCoroutine(money500plus());

            s0pointmgr.ZT++;
            mysound.PlayOneShot(f1);

            iTween.MoveTo(p5, iTween.Hash(
                 "y", 110,
                 "time", 1.5f,
                 "delay", 1f,
                 "easeType", iTween.EaseType.easeOutQuad
                       ));
            iTween.MoveTo(p5, iTween.Hash(
                "y", -150,
                "time", 1f,
                "delay", 6f,
                "easeType", iTween.EaseType.easeOutQuad
                      ));
        }

        if (col.gameObject.tag == "case8")
        {
            OC++;

            col.gameObject.transform.position = new Vector3(2f, 2.8f, -4.5f); //collided obj disappear

            StartCoroutine(money500plus());

            s0pointmgr.ZT++;
            mysound.PlayOneShot(f1);

            iTween.MoveTo(p3, iTween.Hash(
                 "y", 110,
                 "time", 1.5f,
                 "delay", 1f,
                 "easeType", iTween.EaseType.easeOutQuad
                       ));
            iTween.MoveTo(p3, iTween.Hash(
                "y", -150,
                "time", 1f,
                "delay", 6f,
                "easeType", iTween.EaseType.easeOutQuad
                      ));
        }
        if (col.gameObject.tag == "case9")
        {

            OC++;

            col.gameObject.transform.position = new Vector3(2f, 2.8f, -4.5f); //collided obj disappear

            StartCoroutine(money500plus());

            s0pointmgr.ZT++;
            mysound.PlayOneShot(f1);

            iTween.MoveTo(p8, iTween.Hash(
                 "y", 110,
                 "time", 1.5f,
                 "delay", 1f,
                 "easeType", iTween.EaseType.easeOutQuad
                       ));
            iTween.MoveTo(p8, iTween.Hash(
                "y", -150,
                "time", 1f,
                "delay", 6f,
                "easeType", iTween.EaseType.easeOutQuad
                      ));



        }


        // The goal raises ZT but not OC, so reaching it never counts toward the all-clear total.
        if (col.gameObject.tag == "goal")
        {

            s0pointmgr.ZT++;

            col.gameObject.transform.position = new Vector3(2f, 2.8f, -4.5f); //collided obj disappear

            // Seven seconds to the goal view, the same end point that s0exp's directgo reaches in
            // two.
            iTween.MoveTo(mc, iTween.Hash(
                  "position", op4,
                  "time", 7f,
                  "delay", 0.5f,
                  "easeType", iTween.EaseType.easeOutQuad
                        ));
			mysound.Stop ();
			mysound.PlayOneShot(a0end);
            spw.SetActive(false);
            spw2.SetActive(true);
            // GetInt gives 0 when the key is absent, so a fresh save is raised to 1, while a save
            // already at 2 or more keeps its value.
            if (PlayerPrefs.GetInt("stageopen") < 1)
            {
                PlayerPrefs.SetInt("stageopen", 1); //s1 open
                PlayerPrefs.Save();
            }
            // endbtncon hides the move button at once; pigmove shows pig2 at 6 s and the next
            // button at 7 s.
            StartCoroutine(endbtncon());

            StartCoroutine(pigmove());//노력상 돼지 이동


            
        

        }


        if (col.gameObject.tag == "hint")
        {


            OC++;
            s0pointmgr.ZT++;

            col.gameObject.transform.position = new Vector3(2f, 2.8f, -4.5f); //collided obj disappear

            // Turns off the goal's pigloop component and ends every iTween running on the goal
            // object, so its scripted motion stops where it is.
            goal.GetComponent<pigloop>().enabled = false;
            iTween.Stop(goal);
            mysound.PlayOneShot(f1);
            anim.Play("Eat",-1,0f);

            StartCoroutine(money1000plus());
            // eating plays the eating sound 2 s and 9 s after the catch.
            StartCoroutine(eating());
            carrot.SetActive(true);

            iTween.MoveTo(p2, iTween.Hash(
                 "y", 110,
                 "time", 1.5f,
                 "delay", 1f,
                 "easeType", iTween.EaseType.easeOutQuad
                       ));
            iTween.MoveTo(p2, iTween.Hash(
                "y", -150,
                "time", 1f,
                "delay", 6f,
                "easeType", iTween.EaseType.easeOutQuad
                      ));



        }

    }

    /// <summary>
    /// Checks once a second for 300 s. All clear fires once OC is 11 or more, since the tutorial
    /// adds 1 or 2 to OC by itself and two catches can come within a second. OC goes back to 0 so
    /// it pays out only once.
    /// </summary>
    IEnumerator occount()
    {

        // The counter moves once per outer pass, so the loop makes 300 checks. A pass that pays
        // the bonus takes 7.5 s in all (1 + 1 + 1 + 4.5) instead of 1 s.
        int count = 0;
        while (count < 300)
        {
            yield return new WaitForSeconds(1f);

            if (OC >= 11)
            {
                yield return new WaitForSeconds(1f);
                mysound.PlayOneShot(acs);//allclear
                yield return new WaitForSeconds(1f);

                ac.SetActive(true);

                if (PlayerPrefs.GetString("systemlanguage") == "korean")
                {
                    ac.GetComponent<Text>().text = "싹  쓸  이  !!!";
                }

                // ac jumps in from x 1600 in 0.1 s and leaves for x -600 at 4.5 s, the same moment
                // the wait below ends and the second sound plays.
                iTween.MoveFrom(ac, iTween.Hash( //onceold animation
                       "x", 1600, //1600
                       "time", 0.1f,
                        "delay", 0f,
                       "easeType", iTween.EaseType.linear
                             ));
                iTween.MoveTo(ac, iTween.Hash( //byebye
                     "x", -600,
                     "time", 0.1f,
                     "delay", 4.5f,
                     "easeType", iTween.EaseType.linear
                           ));
                StartCoroutine(allclear());
                yield return new WaitForSeconds(4.5f);
                mysound.PlayOneShot(acs2, 0.1f);//1002allclear
                // Zeroing OC here also drops any catches counted while the sequence ran, so a
                // second bonus needs OC to climb from 0 to 11 again.
                OC = 0;
            }
            count++;

        }

    }
    /// <summary>
    /// Checks once a second for up to 3000 passes. With LT at 0 and the move object at x -3.58 or
    /// less, ic blinks on, off, on, off, on over 2 s and stays on, since continue skips the
    /// switch-off; any other state turns it off.
    /// </summary>
    IEnumerator iccount() //interruptioncube
    {

        int count = 0;
        for (; count < 3000; count++)
        {
            yield return new WaitForSeconds(1f);

            if (lefttimes.LT == 0) //남은 시간이 0일 때
            {
                if (move.transform.position.x <= -3.58f) //오른쪽으로 가지 못 할 때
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
                    continue;
                }

            }
            ic.SetActive(false);


        }
    }

    IEnumerator eating() //돼지 밥 먹기
    {
        // Two rounds of a 2 s wait, the sound, then a 5 s wait, so the coroutine ends 14 s after
        // it starts.
        int count = 0;
        while (count < 2)
        {
            yield return new WaitForSeconds(2f);
            mysound.PlayOneShot(s0_2);
            yield return new WaitForSeconds(5f);
            count++;
        }

    }

    IEnumerator endbtncon()
    {

        // Takes the move button away once the goal is reached.
        move.SetActive(false);
        yield return new WaitForSeconds(5f);
        

    }

    IEnumerator pigmove() //노력상 돼지 나오고 버튼 활성화
    {
        // pig2 was switched off in Start, so it first appears here, 6 s after the goal; nb follows
        // 1 s later.
        yield return new WaitForSeconds(6f);
        pig2.SetActive(true);
		mysound.PlayOneShot(dmb);//pigsound
        yield return new WaitForSeconds(1f);
        nb.SetActive(true);
        if (PlayerPrefs.GetString("systemlanguage") == "korean")
        {
            nb.GetComponent<Text>().text = ">>> 다음 스테이지 >>>";
        }



    }

    /// <summary>
    /// Waits 1 s, then adds 100 to store five times, 0.1 s apart: 500 in all, done 1.5 s after the
    /// start. Each step pulses the score text from scale 1.6 back to 1.5.
    /// </summary>
    IEnumerator money500plus() //store plus 100 a time 저장
    {
        yield return new WaitForSeconds(1f);
        int count = 0;
        while (count < 5)
        {
            mysound.PlayOneShot(cash);
            s0scoremgr.store += 100;
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }
    /// <summary>
    /// Same pattern with ten steps: 1000 in all, added over 1 s after the first second.
    /// </summary>
    IEnumerator money1000plus() //store plus 100 a time 저장
    {
        yield return new WaitForSeconds(1f);
        int count = 0;
        while (count < 10)
        {
            mysound.PlayOneShot(cash);
            s0scoremgr.store += 100;
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }
    /// <summary>
    /// Fifteen steps: 1500 in all, finishing 2.5 s after the start.
    /// </summary>
    IEnumerator money1500plus() //store plus 100 a time 저장
    {
        yield return new WaitForSeconds(1f);
        int count = 0;
        while (count < 15)
        {
            mysound.PlayOneShot(cash);
            s0scoremgr.store += 100;
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0);
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0);
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }


    IEnumerator allclear() //store plus 100 a time allclear부터
    {
        // After a 0.5 s wait, thirty steps of 0.1 s add 3000. ac tips 30 degrees on x and back at
        // each step, so its rotation ends where it began.
        yield return new WaitForSeconds(0.5f);
        int count = 0;
        while (count < 30)
        {
            s0scoremgr.store += 100;
            mysound.PlayOneShot(cash2, 0.04f);
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0);
            ac.transform.Rotate(new Vector3(30, 0, 0));
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0);
            ac.transform.Rotate(new Vector3(-30, 0, 0));
            yield return new WaitForSeconds(0.05f);
            count++;
        }
    }
}

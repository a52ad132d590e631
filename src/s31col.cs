/*
 * Runs one stage of a shooting scene. Start looks up its scene objects by name, hides the menus
 * and effects, then starts timed coroutines that script enemy fire, helicopter flights, a flare
 * cycle and a completion check. A shot goes through b1kill then b2kill, which charge 500 score and
 * tween the bullet, and bulletback later offers the fire button again. OnTriggerEnter turns each
 * contact with a case1 to case24 tag into a counted hit: it raises OC and pointmgr.PT, pays score
 * through money500plus or money1000plus and, for targets 1 to 16, sets a static toN flag. The
 * scripted attacks read those flags so destroyed targets stop firing, and occount runs the clear
 * sequence when it sees OC equal to 24.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class s31col : MonoBehaviour
{

    /// <summary>
    /// Public, so these clips are set on the component rather than looked up in Start. All are
    /// played through mysound with PlayOneShot, so several can overlap on the one AudioSource; a
    /// second argument, where given, scales the volume.
    /// </summary>
    public AudioClip hit;
    public AudioClip shot;
    public AudioClip acs;
    public AudioClip acs2;
    public AudioClip cash;
    public AudioClip cash2;
    public AudioClip tankshot;
    public AudioClip machinegun;
    public AudioClip bgm;
    public AudioClip explosion;
    public AudioClip heliloop;
    public AudioClip canonball;
    public AudioClip canonshot;
    public AudioClip truckgo;
    public AudioClip dogbarking;
    public AudioClip jet1;
    public AudioClip jet2;




    /// <summary>
    /// One flag per target 1 to 16: 0 while it stands, 1 once OnTriggerEnter has counted its hit.
    /// tankattack and helimove read them before each attack, so a destroyed target stops firing.
    /// Being static, they keep their values across scene loads and are zeroed again in Start.
    /// </summary>
    private static int to1;
    private static int to2;
    private static int to3;
    private static int to4;
    private static int to5;
    private static int to6;
    private static int to7;
    private static int to8;
    private static int to9;
    private static int to10;
    private static int to11;
    private static int to12;
    private static int to13;
    private static int to14;
    private static int to15;
    private static int to16;







    /// <summary>
    /// Scene objects resolved by name in Start. GameObject.Find only returns active objects, so
    /// each must be active when the scene loads; Start then hides most of them and keeps the
    /// reference to show them later.
    /// </summary>
    GameObject lbman;  
    GameObject cam;
    GameObject ac;
    GameObject cp;
    GameObject smb;
    GameObject smbbody;
    GameObject b2;
    GameObject eb;
    GameObject nb;
    GameObject ub;
    GameObject mf;
    GameObject mfcheck;
    GameObject regame;
    GameObject bullet;
    GameObject destination;
    GameObject smbhead;
    GameObject st1;
    GameObject menu2;
    GameObject restart;
    GameObject lobby;
    GameObject pointshop;
    GameObject b1;
    GameObject rpgsmoke;
    GameObject rpgp1;

    /// <summary>
    /// Hit effects, one per target, hidden in Start and shown only by the matching case in
    /// OnTriggerEnter.
    /// </summary>
    GameObject t1fx;
    GameObject t2fx;
    GameObject t3fx;
    GameObject t4fx;
    GameObject t5fx;
    GameObject t6fx;
    GameObject t7fx;
    GameObject t8fx;
    GameObject t9fx;
    GameObject t10fx;
    GameObject t11fx;
    GameObject t12fx;
    GameObject t13fx;
    GameObject t14fx;
    GameObject t15fx;
    GameObject t16fx;
    GameObject t17fx;
    GameObject t18fx;
    GameObject t19fx;
    GameObject t20fx;
    GameObject t21fx;
    GameObject t22fx;
    GameObject t23fx;
    GameObject t24fx;


    /// <summary>
    /// Firing effects for the targets that shoot back; tankattack and helimove switch them on and
    /// off, in most places only while the owner's toN flag is 0.
    /// </summary>
    GameObject t1fx2;
    GameObject t2fx2;
    GameObject t3fx2;
    GameObject t4fx2;
    GameObject t5fx2;
    GameObject t6fx2;
    GameObject t7fx2;
    GameObject t8fx2;
    GameObject t9fx2;
    GameObject t15fx2;
    GameObject t16fx2;

    GameObject bs;
    GameObject item2;

    /// <summary>
    /// Hidden in Start and shown together near the end of tankattack.
    /// </summary>
    GameObject l1;
    GameObject l2;
    GameObject l3;
    GameObject l4;

    /// <summary>
    /// Targets matched to the tags case1 to case24. The tNdel coroutines turn off their colliders
    /// and destroy them; t9 and t10 carry rigidbodies that t9del and t10del hand over to gravity.
    /// </summary>
    GameObject t1;  
    GameObject t2;  
    GameObject t3;  
    GameObject t4;  
    GameObject t5;  
    GameObject t6;  
    GameObject t7;  
    GameObject t8;  
    GameObject t9;  
    GameObject t10;  
    GameObject t11;  
    GameObject t12;  
    GameObject t13;  
    GameObject t14;  
    GameObject t15;  
    GameObject t16;  
    GameObject t17;  
    GameObject t18;  
    GameObject t19;  
    GameObject t20;  
    GameObject t21;  
    GameObject t22;  
    GameObject t23;  
    GameObject t24;  
    /// <summary>
    /// Parts rotated on their own when t13 and t14 turn during tankattack.
    /// </summary>
    GameObject t13t;  
    GameObject t14t;

    GameObject beagle;

    /// ////////////////////////////////////////////

    GameObject aim1;

    /// <summary>
    /// Projectiles tweened by tankattack to fixed points at z -70. Each is sent only once in the
    /// sequence and none is reset afterwards.
    /// </summary>
    GameObject bomb1;
    GameObject bomb2;
    GameObject bomb3;
    GameObject bomb6;
    GameObject bomb7;
    GameObject bomb8;

    /// <summary>
    /// Flare light driven by lb: shown, raised, dimmed step by step, then hidden and placed
    /// relative to item2 for the next round.
    /// </summary>
    GameObject lightbomb;

    GameObject bomb11_1;
    GameObject bomb11_2;
    GameObject bomb11_3;

    GameObject bomb12_1;
    GameObject bomb12_2;
    GameObject bomb12_3;


    GameObject bomb13_1;
    GameObject bomb13_2;
    GameObject bomb13_3;

    GameObject bomb14_1;
    GameObject bomb14_2;
    GameObject bomb14_3;


    /// <summary>
    /// Objects holding the particle systems cached in dam11 to dam16; explosions call Play on those
    /// systems rather than toggling these objects.
    /// </summary>
    GameObject dam1;
    GameObject dam2;
    GameObject dam3;
    GameObject dam4;
    GameObject dam5;
    GameObject dam6;


    /// <summary>
    /// Projectiles fired by helimove, four per volley: mm3, mm7, mm4, mm8 and then mm1, mm5, mm2,
    /// mm6 for t9, and mm9 to mm16 in two volleys for t10.
    /// </summary>
    GameObject mm1;
    GameObject mm2;
    GameObject mm3;
    GameObject mm4;
    GameObject mm5; 
    GameObject mm6; 
    GameObject mm7; 
    GameObject mm8; 
    GameObject mm9; 
    GameObject mm10; 
    GameObject mm11; 
    GameObject mm12; 
    GameObject mm13; 
    GameObject mm14; 
    GameObject mm15; 
    GameObject mm16;

    GameObject jet;

    /// <summary>
    /// rgd is the bullet's body: b2kill makes it dynamic for a shot and bulletback makes it
    /// kinematic again. helrgd and helrgd2 belong to t9 and t10 and only change when those are hit.
    /// </summary>
    Rigidbody rgd;
    Rigidbody helrgd;
    Rigidbody helrgd2;
    AudioSource mysound;
    ParticleSystem dam11;
    ParticleSystem dam12;
    ParticleSystem dam13;
    ParticleSystem dam14;
    ParticleSystem dam15;
    ParticleSystem dam16;


    /// <summary>
    /// lbp's particle system, cached in Start and played by lb each time it launches the flare.
    /// </summary>
    GameObject lbp;
    ParticleSystem lbp2;

    /// <summary>
    /// Count of hits, shared statically. Each case1 to case24 branch adds 1; occount treats exactly
    /// 24 as a clear and sets it back to 0 once the clear sequence ends. bulletback offers no new
    /// shot while it is 24 or more.
    /// </summary>
    public static int OC;




    // Use this for initialization
    void Start()
    {
        // Every lookup below needs its object active at load, or Find returns null and the
        // SetActive calls further down throw.
        lbman = GameObject.Find("lbman");
        cam = GameObject.Find("MainCamera");
        cp = GameObject.Find("crosspoint");
        smb = GameObject.Find("smb");
        smbbody = GameObject.Find("smbbody");
        eb = GameObject.Find("eb");
        nb = GameObject.Find("nb");
        ub = GameObject.Find("ub");
        mf = GameObject.Find("mf");
        mfcheck = GameObject.Find("mfcheck");
        regame = GameObject.Find("regame");
        b2 = GameObject.Find("b2");
        ac = GameObject.Find("ac");
        bullet = GameObject.Find("bullet");
        bs = GameObject.Find("bulletshape");
        destination = GameObject.Find("destination");
        smbhead = GameObject.Find("smbhead");
        st1 = GameObject.Find("scoretext");
        menu2 = GameObject.Find("menu2");
        restart = GameObject.Find("restart");
        lobby = GameObject.Find("lobby");
        pointshop = GameObject.Find("pointshop");
        b1 = GameObject.Find("b1");
        rpgsmoke = GameObject.Find("rpgsmoke");
        rpgp1 = GameObject.Find("rpgp1");
        t1fx = GameObject.Find("t1fx");
        t2fx = GameObject.Find("t2fx");
        t3fx = GameObject.Find("t3fx");
        t4fx = GameObject.Find("t4fx");
        t5fx = GameObject.Find("t5fx");
        t6fx = GameObject.Find("t6fx");
        t7fx = GameObject.Find("t7fx");
        t8fx = GameObject.Find("t8fx");
        t9fx = GameObject.Find("t9fx");
        t10fx = GameObject.Find("t10fx");
        t11fx = GameObject.Find("t11fx");
        t12fx = GameObject.Find("t12fx");
        t13fx = GameObject.Find("t13fx");
        t14fx = GameObject.Find("t14fx");
        t15fx = GameObject.Find("t15fx");
        t16fx = GameObject.Find("t16fx");
        t17fx = GameObject.Find("t17fx");
        t18fx = GameObject.Find("t18fx");
        t19fx = GameObject.Find("t19fx");
        t20fx = GameObject.Find("t20fx");
        t21fx = GameObject.Find("t21fx");
        t22fx = GameObject.Find("t22fx");
        t23fx = GameObject.Find("t23fx");
        t24fx = GameObject.Find("t24fx");

        t1fx2 = GameObject.Find("t1fx2");
        t2fx2 = GameObject.Find("t2fx2");
        t3fx2 = GameObject.Find("t3fx2");
        t4fx2 = GameObject.Find("t4fx2");
        t5fx2 = GameObject.Find("t5fx2");
        t6fx2 = GameObject.Find("t6fx2");
        t7fx2 = GameObject.Find("t7fx2");
        t8fx2 = GameObject.Find("t8fx2");
        t9fx2 = GameObject.Find("t9fx2");
        t15fx2 = GameObject.Find("t15fx2");
        t16fx2 = GameObject.Find("t16fx2");

        l1 = GameObject.Find("l1");
        l2 = GameObject.Find("l2");
        l3 = GameObject.Find("l3");
        l4 = GameObject.Find("l4");

        t1 = GameObject.Find("t1");
        t2 = GameObject.Find("t2");
        t3 = GameObject.Find("t3");
        t4 = GameObject.Find("t4");
        t5 = GameObject.Find("t5");
        t6 = GameObject.Find("t6");
        t7 = GameObject.Find("t7");
        t8 = GameObject.Find("t8");
        t9 = GameObject.Find("t9");
        t10 = GameObject.Find("t10");
        t11 = GameObject.Find("t11");
        t12 = GameObject.Find("t12");
        t13 = GameObject.Find("t13");
        t14 = GameObject.Find("t14");
        t15 = GameObject.Find("t15");
        t16 = GameObject.Find("t16");
        t17 = GameObject.Find("t17");
        t18 = GameObject.Find("t18");
        t19 = GameObject.Find("t19");
        t20 = GameObject.Find("t20");
        t21 = GameObject.Find("t21");
        t22 = GameObject.Find("t22");
        t23 = GameObject.Find("t23");
        t24 = GameObject.Find("t24");

        lightbomb = GameObject.Find("lightbomb");

        beagle = GameObject.Find("beagle");
        t13t = GameObject.Find("t13t");
        t14t = GameObject.Find("t14t");

        mm1 = GameObject.Find("mm1");
        mm2 = GameObject.Find("mm2");
        mm3 = GameObject.Find("mm3");
        mm4 = GameObject.Find("mm4");
        mm5 = GameObject.Find("mm5");
        mm6 = GameObject.Find("mm6");
        mm7 = GameObject.Find("mm7");
        mm8 = GameObject.Find("mm8");
        mm9 = GameObject.Find("mm9");
        mm10 = GameObject.Find("mm10");
        mm11 = GameObject.Find("mm11");
        mm12 = GameObject.Find("mm12");
        mm13 = GameObject.Find("mm13");
        mm14 = GameObject.Find("mm14");
        mm15 = GameObject.Find("mm15");
        mm16 = GameObject.Find("mm16");

        jet = GameObject.Find("jet");

        item2 = GameObject.Find("item2");

        aim1 = GameObject.Find("aim1");

        bomb1 = GameObject.Find("bomb1");
        bomb2 = GameObject.Find("bomb2");
        bomb3 = GameObject.Find("bomb3");
       bomb6 = GameObject.Find("bomb6");
       bomb7 = GameObject.Find("bomb7");
       bomb8 = GameObject.Find("bomb8");

        bomb11_1 = GameObject.Find("bomb11_1");
        bomb11_2 = GameObject.Find("bomb11_2");
        bomb11_3 = GameObject.Find("bomb11_3");

        bomb12_1 = GameObject.Find("bomb12_1");
        bomb12_2 = GameObject.Find("bomb12_2");
        bomb12_3 = GameObject.Find("bomb12_3");

        bomb13_1 = GameObject.Find("bomb13_1");
        bomb13_2 = GameObject.Find("bomb13_2");
        bomb13_3 = GameObject.Find("bomb13_3");

        bomb14_1 = GameObject.Find("bomb14_1");
        bomb14_2 = GameObject.Find("bomb14_2");
        bomb14_3 = GameObject.Find("bomb14_3");



        dam1 = GameObject.Find("dam1");
        dam2 = GameObject.Find("dam2");
        dam3 = GameObject.Find("dam3");
        dam4 = GameObject.Find("dam4");
        dam5 = GameObject.Find("dam5");
        dam6 = GameObject.Find("dam6");


        lbp = GameObject.Find("lbp");
        // The cast form of GetComponent yields null when the object has no ParticleSystem; lb and
        // the explosion steps call Play on these fields directly.
        lbp2 = (ParticleSystem)lbp.GetComponent(typeof(ParticleSystem));

        dam11 = (ParticleSystem)dam1.GetComponent(typeof(ParticleSystem));
        dam12 = (ParticleSystem)dam2.GetComponent(typeof(ParticleSystem));
        dam13 = (ParticleSystem)dam3.GetComponent(typeof(ParticleSystem));
        dam14 = (ParticleSystem)dam4.GetComponent(typeof(ParticleSystem));
        dam15 = (ParticleSystem)dam5.GetComponent(typeof(ParticleSystem));
        dam16 = (ParticleSystem)dam6.GetComponent(typeof(ParticleSystem));


        // Cached once so b2kill and bulletback can switch isKinematic on each shot without a new
        // lookup.
        rgd = bullet.GetComponent<Rigidbody>();
        // The helicopters' bodies, left untouched until t9del or t10del turns on gravity.
        helrgd = t9.GetComponent<Rigidbody>();
        helrgd2 = t10.GetComponent<Rigidbody>();
        mysound = GetComponent<AudioSource>();
        // Hides the end-of-stage buttons, the menu and the launcher effects; they reappear only
        // through missionfailed, the public menu and fire methods, bulletback or occount.
        eb.SetActive(false);
        ub.SetActive(false);
        nb.SetActive(false);
        mf.SetActive(false);
        regame.SetActive(false);
        ac.SetActive(false);
        b2.SetActive(false);
        rpgp1.SetActive(false);
        restart.SetActive(false);
        lobby.SetActive(false);
        pointshop.SetActive(false);
        menu2.SetActive(false);
        rpgsmoke.SetActive(false);
        // Every hit effect starts hidden, so one becomes visible only through a counted hit.
        t1fx.SetActive(false);
        t2fx.SetActive(false);
        t3fx.SetActive(false);
        t4fx.SetActive(false);
        t5fx.SetActive(false);
        t6fx.SetActive(false);
        t7fx.SetActive(false);
        t8fx.SetActive(false);
        t9fx.SetActive(false);
        t10fx.SetActive(false);
        t11fx.SetActive(false);
        t12fx.SetActive(false);
        t13fx.SetActive(false);
        t14fx.SetActive(false);
        t15fx.SetActive(false);
        t16fx.SetActive(false);
        t17fx.SetActive(false);
        t18fx.SetActive(false);
        t19fx.SetActive(false);
        t20fx.SetActive(false);
        t21fx.SetActive(false);
        t22fx.SetActive(false);
        t23fx.SetActive(false);
        t24fx.SetActive(false);

        lightbomb.SetActive(false);




        t1fx2.SetActive(false);
        t2fx2.SetActive(false);
        t3fx2.SetActive(false);
        t4fx2.SetActive(false);
        t5fx2.SetActive(false);
        t6fx2.SetActive(false);
        t7fx2.SetActive(false);
        t8fx2.SetActive(false);
        t9fx2.SetActive(false);
        t15fx2.SetActive(false);
        t16fx2.SetActive(false);

        l1.SetActive(false);
        l2.SetActive(false);
        l3.SetActive(false);
        l4.SetActive(false);




        // Statics survive a scene reload, so a restarted stage has to zero them here; otherwise
        // flags from the last run would silence attackers from the start.
        to1 = 0;
        to2 = 0;
        to3 = 0;
        to4 = 0;
        to5 = 0;
        to6 = 0;
        to7 = 0;
        to8 = 0;
        to9 = 0;
        to10 = 0;
        to11 = 0;
        to12 = 0;
        to13 = 0;
        to14 = 0;
        to15 = 0;
        to16 = 0;




        // Plays the background clip once at 0.6 volume; it does not loop, and occount and
        // missionfailed play it again at other volumes.
        mysound.PlayOneShot(bgm, 0.6f);
        // Moves item2 slowly to z 20 over 200 s after a 2 s delay. lb places the flare relative to
        // item2 after each round, so the flare's starting point drifts with it.
        iTween.MoveTo(item2, iTween.Hash("z", 20, "delay", 2, "time", 200, "easetype", iTween.EaseType.easeOutSine));
        // Started by name so StopCoroutine with the same string can end them: occount stops
        // tankattack and aimcon this way, and OnTriggerEnter stops helimove.
        StartCoroutine("tankattack");
        StartCoroutine("helimove");
        StartCoroutine("lb");
        // Started from the enumerator rather than by name, so no string StopCoroutine reaches it
        // and it keeps polling for the whole stage.
        StartCoroutine(occount());
        StartCoroutine("aimcon");
        // Set after the coroutines start; occount only reads OC after its first 1 s wait, so this
        // reset still comes first.
        OC = 0;
    }





    // Update is called once per frame
    void Update()
    {
        // Turns smb toward the crosspoint every frame, so tweening cp in b2kill swings smb without
        // any other rotation code.
        smb.transform.LookAt(cp.transform.position);

    }









    ////////////////////////////////////////////////////////////////////////////

    public void b1kill()
    {
        // First step of a shot: swaps the b1 button for b2, and b2kill is the step that actually
        // fires.
        b1.SetActive(false);
        b2.SetActive(true);

    }







    ////////////////////////////////////////////////////////////////////////////


    public void b2kill()
    {
        // Each shot costs 500 score. bulletback only shows b1 again while the score is at least
        // 500, and that is the gate on firing.
        rpgp1.SetActive(true);
        ScoreManager.score -= 500;
        // The body is dynamic for the flight, so once a hit calls iTween.Stop on the bullet,
        // physics moves it instead of the tween.
        rgd.isKinematic = false;
        iTween.MoveTo(bullet, iTween.Hash("position", destination.transform.position, "time", 2f, "delay", 0f, "easeType", iTween.EaseType.linear));



        // Runs the rearm timeline alongside the shot; it times the smoke, the kinematic reset and
        // the button from this call.
        StartCoroutine(bulletback());

        mysound.PlayOneShot(shot);
        rpgsmoke.SetActive(true);
        // Recoil: smbbody tilts to x -20 over 0.1 s after 0.02 s, then back to 0 from 0.12 s over
        // 0.3 s, so the two rotations do not overlap.
        iTween.RotateTo(smbbody, iTween.Hash("x", -20, "time", 0.1f, "delay", 0.02f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(smbbody, iTween.Hash("x", 0, "time", 0.3f, "delay", 0.12f, "easeType", iTween.EaseType.linear));

        // After the 2 s flight, cp moves to (-50, -0.5, 100) in 0.5 s; since Update points smb at
        // cp, smb swings with it.
        iTween.MoveTo(cp, iTween.Hash("position", new Vector3(-50f, -0.5f, 100f), "time", 0.5, "delay", 2, "easeType", iTween.EaseType.easeInOutQuad));
        // Hiding b2 blocks a second shot until bulletback shows b1 again.
        b2.SetActive(false);

    }











    ////////////////////////////////////////////////////////////////////////////
    public void menuon()
    {
        // Shows the menu and its three buttons together; menuoff hides the same four objects, so
        // both lists have to stay in step.
        menu2.SetActive(true);
        restart.SetActive(true);
        lobby.SetActive(true);
        pointshop.SetActive(true);

    }

    public void menuoff()
    {
        menu2.SetActive(false);
        restart.SetActive(false);
        lobby.SetActive(false);
        pointshop.SetActive(false);
    }

    /// <summary>
    /// Only the point shop button is toggled here; the rest of the menu keeps its state.
    /// </summary>
    public void lobbymenuon()
    {
        pointshop.SetActive(true);

    }

    public void lobbymenuoff()
    {
        pointshop.SetActive(false);
    }






    ////////////////////////////////////////////////////////////////////////////
    void OnTriggerEnter(Collider col)
    {
        // Each ground target case runs in the same order: detach, start its delete coroutine,
        // sound and effect, then count the hit in OC, toN and pointmgr.PT, pay the bonus and stop
        // the bullet. tNdel turns the target's collider off 1 s later, and from then that collider
        // raises no more triggers.
        if (col.gameObject.tag == "case1")
        {
            // Detaching puts the target in world space, so it no longer follows its former parent
            // while it waits to be destroyed.
            t1.transform.parent = null;


            StartCoroutine(t1del());
            mysound.PlayOneShot(hit);
            t1fx.SetActive(true);
            // OC is the count occount compares with 24; every branch from case1 to case24 adds to
            // it.
            OC++;
            to1 = 1;
            pointmgr.PT++;
            // Ground targets 1 to 8 and 11 to 14 pay 1000 and targets 15 to 24 pay 500, in both
            // cases starting 1 s after the hit; the helicopters pay nothing.
            StartCoroutine(money1000plus());
            // Stops the bullet's flight tween where it hit; the dynamic body then moves under
            // physics until bulletback makes it kinematic.
            iTween.Stop(bullet);
        }



        // Cases 2 to 8 repeat case1 with their own target, flag and effect.
        if (col.gameObject.tag == "case2")
        {

            t2.transform.parent = null;


            StartCoroutine(t2del());
            mysound.PlayOneShot(hit);
            t2fx.SetActive(true);
            OC++;
            to2 = 1;
            pointmgr.PT++;
            StartCoroutine(money1000plus());
            iTween.Stop(bullet);
        }



        if (col.gameObject.tag == "case3")
        {

            t3.transform.parent = null;


            StartCoroutine(t3del());
            mysound.PlayOneShot(hit);
            t3fx.SetActive(true);
            OC++;
            to3 = 1;
            pointmgr.PT++;
            StartCoroutine(money1000plus());
            iTween.Stop(bullet);
        }



        if (col.gameObject.tag == "case4")
        {

            t4.transform.parent = null;


            StartCoroutine(t4del());
            mysound.PlayOneShot(hit);
            t4fx.SetActive(true);
            OC++;
            to4 = 1;
            pointmgr.PT++;
            StartCoroutine(money1000plus());
            iTween.Stop(bullet);
        }


        if (col.gameObject.tag == "case5")
        {

            t5.transform.parent = null;


            StartCoroutine(t5del());
            mysound.PlayOneShot(hit);
            t5fx.SetActive(true);
            OC++;
            to5 = 1;
            pointmgr.PT++;
            StartCoroutine(money1000plus());
            iTween.Stop(bullet);
        }


        if (col.gameObject.tag == "case6")
        {

            t6.transform.parent = null;


            StartCoroutine(t6del());
            mysound.PlayOneShot(hit);
            t6fx.SetActive(true);
            OC++;
            to6 = 1;
            pointmgr.PT++;
            StartCoroutine(money1000plus());
            iTween.Stop(bullet);
        }

        if (col.gameObject.tag == "case7")
        {

            t7.transform.parent = null;


            StartCoroutine(t7del());
            mysound.PlayOneShot(hit);
            t7fx.SetActive(true);
            OC++;
            to7 = 1;
            pointmgr.PT++;
            StartCoroutine(money1000plus());
            iTween.Stop(bullet);
        }

        if (col.gameObject.tag == "case8")
        {

            t8.transform.parent = null;


            StartCoroutine(t8del());
            mysound.PlayOneShot(hit);
            t8fx.SetActive(true);
            OC++;
            to8 = 1;
            pointmgr.PT++;
            StartCoroutine(money1000plus());
            iTween.Stop(bullet);
        }

        // The helicopters award no money bonus and do not stop the bullet. They stop their own
        // flight tweens and the camera tweens instead.
        // A downed helicopter stays a trigger while it falls, so it counts only while to9 or
        // to10 is 0.
        if (col.gameObject.tag == "case9" && to9 == 0)
        {


            StartCoroutine(t9del());
            mysound.PlayOneShot(hit);
            t9fx.SetActive(true);
            pointmgr.PT++;
            to9 = 1;
            OC++;
            // Stops t9's flight and patrol tweens so that only gravity, once t9del turns it on,
            // moves the helicopter.
            iTween.Stop(t9);
            // Stops every tween on the camera, including a camquake shake in progress, so the
            // camera keeps whatever tilt it had at that moment.
            iTween.Stop(cam);
            // The shared loops are ended only once the other helicopter is also down, because
            // helisound, helimove and machingunloop serve both; stopping by name works because
            // each was started by name.
            if (to10 == 1)
            {
                StopCoroutine("helisound");
                StopCoroutine("helimove");
                StopCoroutine("machingunloop");
            }


        }

        if (col.gameObject.tag == "case10" && to10 == 0)
        {


            StartCoroutine(t10del());
            mysound.PlayOneShot(hit);
            t10fx.SetActive(true);
            pointmgr.PT++;
            to10 = 1;
            OC++;
            iTween.Stop(t10);
            iTween.Stop(cam);
            if (to9 == 1)
            {
                StopCoroutine("helisound");
                StopCoroutine("helimove");
                StopCoroutine("machingunloop");
            }
        }


        // Targets 11 and 12 are detached here even if tankattack already did so; t11del and t12del
        // stop their z tweens.
        if (col.gameObject.tag == "case11")
        {


            t11.transform.parent = null;

            StartCoroutine(t11del());
            mysound.PlayOneShot(hit);
            t11fx.SetActive(true);
            OC++;
            to11 = 1;
            pointmgr.PT++;
            StartCoroutine(money1000plus());
            iTween.Stop(bullet);
        }

        if (col.gameObject.tag == "case12")
        {


            t12.transform.parent = null;

            StartCoroutine(t12del());
            mysound.PlayOneShot(hit);
            t12fx.SetActive(true);
            OC++;
            to12 = 1;
            pointmgr.PT++;
            StartCoroutine(money1000plus());
            iTween.Stop(bullet);
        }


        if (col.gameObject.tag == "case13")
        {


            t13.transform.parent = null;

            StartCoroutine(t13del());
            mysound.PlayOneShot(hit);
            t13fx.SetActive(true);
            // Stops t13's turning and patrol tweens at once; t13del calls iTween.Stop again before
            // its wait.
            iTween.Stop(t13);
            OC++;
            to13 = 1;
            pointmgr.PT++;
            StartCoroutine(money1000plus());
            iTween.Stop(bullet);
        }

        if (col.gameObject.tag == "case14")
        {


            t14.transform.parent = null;

            StartCoroutine(t14del());
            mysound.PlayOneShot(hit);
            t14fx.SetActive(true);
            iTween.Stop(t14);
            OC++;
            to14 = 1;
            pointmgr.PT++;
            StartCoroutine(money1000plus());
            iTween.Stop(bullet);
        }

        // Targets 15 and 16 keep flags like the others but pay only 500.
        if (col.gameObject.tag == "case15")
        {


            t15.transform.parent = null;

            StartCoroutine(t15del());
            mysound.PlayOneShot(hit);
            t15fx.SetActive(true);
            OC++;
            to15 = 1;
            pointmgr.PT++;
            StartCoroutine(money500plus());
            iTween.Stop(bullet);
        }

        if (col.gameObject.tag == "case16")
        {


            t16.transform.parent = null;

            StartCoroutine(t16del());
            mysound.PlayOneShot(hit);
            t16fx.SetActive(true);
            OC++;
            to16 = 1;
            pointmgr.PT++;
            StartCoroutine(money500plus());
            iTween.Stop(bullet);
        }


        // Targets 17 to 24 set no toN flag and are not detached, and no scripted attack reads a
        // flag for them; they still add to OC and pointmgr.PT and pay 500.
        if (col.gameObject.tag == "case17")
        {



            StartCoroutine(t17del());
            mysound.PlayOneShot(hit);
            t17fx.SetActive(true);
            OC++;
            pointmgr.PT++;
            StartCoroutine(money500plus());
            iTween.Stop(bullet);
        }


        if (col.gameObject.tag == "case18")
        {



            StartCoroutine(t18del());
            mysound.PlayOneShot(hit);
            t18fx.SetActive(true);
            OC++;
            pointmgr.PT++;
            StartCoroutine(money500plus());
            iTween.Stop(bullet);
        }


        if (col.gameObject.tag == "case19")
        {



            StartCoroutine(t19del());
            mysound.PlayOneShot(hit);
            t19fx.SetActive(true);
            OC++;
            pointmgr.PT++;
            StartCoroutine(money500plus());
            iTween.Stop(bullet);
        }



        if (col.gameObject.tag == "case20")
        {



            StartCoroutine(t20del());
            mysound.PlayOneShot(hit);
            t20fx.SetActive(true);
            OC++;
            pointmgr.PT++;
            StartCoroutine(money500plus());
            iTween.Stop(bullet);
        }


        if (col.gameObject.tag == "case21")
        {



            StartCoroutine(t21del());
            mysound.PlayOneShot(hit);
            t21fx.SetActive(true);
            OC++;
            pointmgr.PT++;
            StartCoroutine(money500plus());
            iTween.Stop(bullet);
        }


        if (col.gameObject.tag == "case22")
        {



            StartCoroutine(t22del());
            mysound.PlayOneShot(hit);
            t22fx.SetActive(true);
            OC++;
            pointmgr.PT++;
            StartCoroutine(money500plus());
            iTween.Stop(bullet);
        }


        if (col.gameObject.tag == "case23")
        {



            StartCoroutine(t23del());
            mysound.PlayOneShot(hit);
            t23fx.SetActive(true);
            OC++;
            pointmgr.PT++;
            StartCoroutine(money500plus());
            iTween.Stop(bullet);
        }


        if (col.gameObject.tag == "case24")
        {



            StartCoroutine(t24del());
            mysound.PlayOneShot(hit);
            t24fx.SetActive(true);
            OC++;
            pointmgr.PT++;
            StartCoroutine(money500plus());
            iTween.Stop(bullet);
        }


    }






    ////////////////////////////////////////////////////////////////////////////

    public void missionfailed()
    {
        // Public entry for a failed stage: shows the failure text and retry controls and removes
        // both fire buttons.
        mf.SetActive(true);
        ub.SetActive(true);
        regame.SetActive(true);
        // With mf active, bulletback also stops bringing b1 back, so no shot is offered after a
        // failure.
        b1.SetActive(false);
        b2.SetActive(false);
        // Plays the background clip again, at half the 0.6 volume used in Start.
        mysound.PlayOneShot(bgm, 0.3f);

        // Replaces the retry label with Korean text when the saved language setting is korean;
        // otherwise the label keeps the text already on the object.
        if (PlayerPrefs.GetString("systemlanguage") == "korean")
        {
            regame.GetComponent<Text>().text = ">>> 다시하기 >>>";
        }
    }





    ////////////////////////////////////////////////////////////////////////////


    IEnumerator tankattack()
    {

        // The tank sequence starts 30 s into the stage and then runs as one timeline. Each attack
        // is skipped when its owner's toN is 1, and waits placed inside those ifs are skipped with
        // it, so later attacks come sooner. With all flags 0, bomb2 flies at 36.8 s (30 + 1.8 +
        // 5); with to1 already 1 it flies at 35 s.
        yield return new WaitForSeconds(30f);



        //신호탄 00
        if (to1 == 0)
        {
            // Shows the attacker's firing effect and sends bomb1 to its fixed impact point in 2.2
            // s.
            t1fx2.SetActive(true);
            mysound.PlayOneShot(tankshot, 0.3f);
            iTween.MoveTo(bomb1, iTween.Hash("position", new Vector3(-7f, 24f, -70f), "time", 2.2f, "delay", 0f, "easeType", iTween.EaseType.linear));



            // The impact sound comes 0.4 s before bomb1's 2.2 s flight ends.
            yield return new WaitForSeconds(1.8f);
            mysound.PlayOneShot(canonball, 0.5f);
        }
        yield return new WaitForSeconds(5f);


        //신호탄 01
        if (to2 == 0)
        {
            t2fx2.SetActive(true);
            mysound.PlayOneShot(tankshot, 0.4f);
            iTween.MoveTo(bomb2, iTween.Hash("position", new Vector3(5f, 23f, -70f), "time", 2f, "delay", 0f, "easeType", iTween.EaseType.linear));



            yield return new WaitForSeconds(1.6f);
            mysound.PlayOneShot(canonball, 0.5f);
        }
        yield return new WaitForSeconds(5f);



        // 신호탄 02
        if (to3 == 0)
        {
            t3fx2.SetActive(true);
            mysound.PlayOneShot(tankshot, 0.5f);
            iTween.MoveTo(bomb3, iTween.Hash("position", new Vector3(-1f, 20f, -70f), "time", 1.8f, "delay", 0f, "easeType", iTween.EaseType.linear));



            yield return new WaitForSeconds(1.4f);
            mysound.PlayOneShot(canonball, 0.5f);
        }



        yield return new WaitForSeconds(5f);
        // 신호탄 05
        if (to6 == 0)
        {
            t6fx2.SetActive(true);
            mysound.PlayOneShot(tankshot, 0.8f);
            iTween.MoveTo(bomb6, iTween.Hash("position", new Vector3(-1f, 10f, -70f), "time", 1.2f, "delay", 0f, "easeType", iTween.EaseType.linear));


        }

        // dam12 plays 1.1 s into bomb6's 1.2 s flight, and only if to6 is still 0 after the wait,
        // so a hit during the flight also cancels the blast.
        yield return new WaitForSeconds(1.1f);
        if (to6 == 0)
        {
            dam12.Play();
            mysound.PlayOneShot(explosion);
            StartCoroutine("camquake");
        }




        // Together with the 1.1 s wait above, this puts bomb7 5.3 s after bomb6.
        yield return new WaitForSeconds(4.2f);
        //탱크바퀴 근처 미사일 07만
        if (to7 == 0)
        {
            t7fx2.SetActive(true);
            mysound.PlayOneShot(tankshot);
            iTween.MoveTo(bomb7, iTween.Hash("position", new Vector3(1f, 20f, -70f), "time", 1f, "delay", 0f, "easeType", iTween.EaseType.linear));



            yield return new WaitForSeconds(0.6f);
            mysound.PlayOneShot(canonball, 0.5f);
        }

        // 트럭 회전

        if (to14 == 0)
        {
            // Detaches t14 so that only its own tweens set its position: it turns to y 90 from 1
            // s, t14t turns to y 180 from 3 s, and a ping-pong run to x 100 taking 8 s each way
            // loops until something stops it.
            t14.transform.parent = null;
            iTween.RotateTo(t14, iTween.Hash("y", 90, "time", 3f, "delay", 1f, "easeType", iTween.EaseType.easeInOutQuad));
            iTween.RotateTo(t14t, iTween.Hash("y", 180, "time", 3f, "delay", 3f, "easeType", iTween.EaseType.easeInOutQuad));
            iTween.MoveTo(t14, iTween.Hash("x", 100, "time", 8f, "delay", 3f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));



        }


        yield return new WaitForSeconds(5f);


        //shot 08
        if (to8 == 0)
        {
            t8fx2.SetActive(true);
            mysound.PlayOneShot(tankshot);
            iTween.MoveTo(bomb8, iTween.Hash("position", new Vector3(-1f, 10f, -70f), "time", 0.8f, "delay", 0f, "easeType", iTween.EaseType.linear));


        }


        // 탱크 회전

        if (to13 == 0)
        {
            // Same pattern for t13, turning to y 270 and patrolling toward x -70; both patrols are
            // stopped later in this method.
            t13.transform.parent = null;
            iTween.RotateTo(t13, iTween.Hash("y", 270, "time", 3f, "delay", 1f, "easeType", iTween.EaseType.easeInOutQuad));
            iTween.RotateTo(t13t, iTween.Hash("y", 180, "time", 3f, "delay", 3f, "easeType", iTween.EaseType.easeInOutQuad));
            iTween.MoveTo(t13, iTween.Hash("x", -70, "time", 8f, "delay", 3f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));



        }



        // dam15 plays 0.7 s into bomb8's 0.8 s flight, again only while to8 is 0.
        yield return new WaitForSeconds(0.7f);
        if (to8 == 0)
        {
            dam15.Play();
            mysound.PlayOneShot(explosion);
            StartCoroutine("camquake");
        }
        //트럭 옆 미사일 12만

        if (to14 == 0)
        {
            mysound.PlayOneShot(tankshot);
            // bomb14_1 waits 1 s before its 1 s flight starts.
            iTween.MoveTo(bomb14_1, iTween.Hash("position", new Vector3(-5f, 20f, -70f), "time", 1f, "delay", 1f, "easeType", iTween.EaseType.linear));


            yield return new WaitForSeconds(0.6f);
            mysound.PlayOneShot(canonball, 0.5f);
        }




        yield return new WaitForSeconds(4.2f);
        //beagle 머신건



        if (to4 == 0)
        {
            // From here the t4 and t5 firing effects are switched in turns, each only while its
            // flag is 0, while the machinegun clip plays every time with its volume rising from
            // 0.2 up to the default 1.
            t4fx2.SetActive(true);
        }


        mysound.PlayOneShot(machinegun, 0.2f);





        // 미사일 9나액세서리

        if (to13 == 0)
        {
            mysound.PlayOneShot(tankshot);
            iTween.MoveTo(bomb13_1, iTween.Hash("position", new Vector3(3f, 20f, -70f), "time", 1f, "delay", 0f, "easeType", iTween.EaseType.linear));


            yield return new WaitForSeconds(0.6f);
            mysound.PlayOneShot(canonball, 0.5f);
        }

        yield return new WaitForSeconds(3f);



        if (to4 == 0)
        {

            t4fx2.SetActive(false);
        }



        //팔포드 머신건

        if (to5 == 0)
        {

            t5fx2.SetActive(true);
        }

        mysound.PlayOneShot(machinegun, 0.3f);




        yield return new WaitForSeconds(2f);



        if (to5 == 0)
        {
            t5fx2.SetActive(false);
        }


        //beagle 머신건

        if (to4 == 0)
        {
            t4fx2.SetActive(true);
        }


        mysound.PlayOneShot(machinegun, 0.4f);




        yield return new WaitForSeconds(3f);




        //미사일 10만

        if (to14 == 0)
        {
            mysound.PlayOneShot(tankshot);
            iTween.MoveTo(bomb14_2, iTween.Hash("position", new Vector3(-1f, 10f, -70f), "time", 1f, "delay", 0f, "easeType", iTween.EaseType.linear));
        }

        if (to4 == 0)
        {
            t4fx2.SetActive(false);
        }





        if (to5 == 0)
        {
            t5fx2.SetActive(true);
        }


        mysound.PlayOneShot(machinegun, 0.5f);





        yield return new WaitForSeconds(0.8f);
        // Plays whatever to14 is, as do the later dam15, dam14, dam13 and dam11 blasts; the
        // earlier blasts were gated by flags.
        dam12.Play();
        mysound.PlayOneShot(explosion);
        StartCoroutine("camquake");



        yield return new WaitForSeconds(2.2f);

        if (to5 == 0)
        {
            t5fx2.SetActive(false);
        }

        //beagle 머신건

        if (to4 == 0)
        {
            t4fx2.SetActive(true);
        }

        mysound.PlayOneShot(machinegun, 0.6f);


        yield return new WaitForSeconds(3f);





        if (to4 == 0)
        {
            t4fx2.SetActive(false);
        }


        //팔포드 머신건

        if (to5 == 0)
        {
            t5fx2.SetActive(true);
        }


        mysound.PlayOneShot(machinegun, 0.7f);




        yield return new WaitForSeconds(3f);


        //beagle 머신건

        if (to4 == 0)
        {
            t4fx2.SetActive(true);
        }

        if (to5 == 0)
        {
            t5fx2.SetActive(false);
        }
        mysound.PlayOneShot(machinegun, 0.8f);

        if (to13 == 0)
        {
            mysound.PlayOneShot(tankshot);
            iTween.MoveTo(bomb13_2, iTween.Hash("position", new Vector3(1f, 10f, -70f), "time", 1f, "delay", 0f, "easeType", iTween.EaseType.linear));
        }

        yield return new WaitForSeconds(0.8f);
        dam15.Play();
        mysound.PlayOneShot(explosion);
        StartCoroutine("camquake");



        yield return new WaitForSeconds(2.2f);


        //팔포드 머신건

        if (to4 == 0)
        {
            t4fx2.SetActive(false);
        }

        if (to5 == 0)
        {
            t5fx2.SetActive(true);
        }


        mysound.PlayOneShot(machinegun, 0.9f);


        if (to14 == 0)
        {
            mysound.PlayOneShot(tankshot);
            iTween.MoveTo(bomb14_3, iTween.Hash("position", new Vector3(1f, 10f, -70f), "time", 1f, "delay", 0f, "easeType", iTween.EaseType.linear));
        }

        yield return new WaitForSeconds(0.8f);
        dam14.Play();
        mysound.PlayOneShot(explosion);
        StartCoroutine("camquake");


        yield return new WaitForSeconds(2.2f);

        //beagle 머신건

        if (to4 == 0)
        {
            t4fx2.SetActive(true);
        }

        if (to5 == 0)
        {
            t5fx2.SetActive(false);
        }
        mysound.PlayOneShot(machinegun);

        if (to13 == 0)
        {
            // Ends t13's looping patrol before the new tweens: turn to y 180 in 3 s, crawl to z
            // -30 over 60 s, and t13t turns after 3 s.
            iTween.Stop(t13);

            iTween.RotateTo(t13, iTween.Hash("y", 180, "time", 3f, "delay", 0f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(t13, iTween.Hash("z", -30, "time", 60f, "delay", 0f, "easeType", iTween.EaseType.linear));
            iTween.RotateTo(t13t, iTween.Hash("y", 180, "time", 3f, "delay", 3f, "easeType", iTween.EaseType.linear));
        }

        if (to14 == 0)
        {
            // t14 gets the same moves, each starting 1 s later than t13's.
            iTween.Stop(t14);

            iTween.RotateTo(t14, iTween.Hash("y", 180, "time", 3f, "delay", 0f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(t14, iTween.Hash("z", -30, "time", 60f, "delay", 1f, "easeType", iTween.EaseType.linear));
            iTween.RotateTo(t14t, iTween.Hash("y", 180, "time", 3f, "delay", 4f, "easeType", iTween.EaseType.linear));
        }

        yield return new WaitForSeconds(3f);

        if (to13 == 0)
        {
            mysound.PlayOneShot(tankshot);
            iTween.MoveTo(bomb13_3, iTween.Hash("position", new Vector3(1f, 10f, -70f), "time", 1f, "delay", 0f, "easeType", iTween.EaseType.linear));



        }
        //팔포드 머신건

        if (to4 == 0)
        {
            t4fx2.SetActive(false);
        }

        if (to5 == 0)
        {
            t5fx2.SetActive(true);
        }


        mysound.PlayOneShot(machinegun);


        yield return new WaitForSeconds(0.8f);
        dam13.Play();
        mysound.PlayOneShot(explosion);
        StartCoroutine("camquake");
        // t11 and t12 are detached here while still standing, ahead of the z tweens that later
        // move them.
        if (to11 == 0)
        {
            t11.transform.parent = null;
        }
        if (to12 == 0)
        {
            t12.transform.parent = null;
        }

        yield return new WaitForSeconds(2.2f);


        //팔포드 머신건

        t5fx2.SetActive(false);



        yield return new WaitForSeconds(2.2f);

        //대포 위치에 미사일 탄착

        if (to11 == 0)
        {
            // Three-shot salvo at t11's position: bomb11_1 at once, bomb11_2 and bomb11_3 after
            // 0.5 s, each flying 1 s.
            iTween.MoveTo(bomb11_1, iTween.Hash("position", new Vector3(1f, 10f, -70f), "time", 1f, "delay", 0f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(bomb11_2, iTween.Hash("position", new Vector3(0f, 12f, -70f), "time", 1f, "delay", 0.5f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(bomb11_3, iTween.Hash("position", new Vector3(-1f, 13f, -70f), "time", 1f, "delay", 0.5f, "easeType", iTween.EaseType.linear));
            mysound.PlayOneShot(canonshot, 0.5f);



            // This whole block, waits included, is skipped when to11 is 1, so the next step comes
            // 1 s sooner.
            yield return new WaitForSeconds(0.5f);
            mysound.PlayOneShot(explosion);
            StartCoroutine("camquake");
            dam12.Play();

            mysound.PlayOneShot(canonshot, 0.5f);


            yield return new WaitForSeconds(0.5f);
            dam14.Play();

            // to11 is read again because a hit during the last two waits sets it and t11del stops
            // t11's tweens; without this check a new move would start on a target being destroyed.
            if (to11 == 0)
            {
                iTween.MoveTo(t11, iTween.Hash("z", -10, "time", 35f, "delay", 0f, "easeType", iTween.EaseType.linear));
            }
            mysound.PlayOneShot(canonshot, 0.5f);
            StartCoroutine("camquake");

        }




        yield return new WaitForSeconds(3f);


        // t15 then t16 fire in turn, each adding its waits only while alive: 5 s for t15 and 6 s
        // for t16.
        if (to15 == 0)
        {
            t15fx2.SetActive(true);
            mysound.PlayOneShot(machinegun);
            yield return new WaitForSeconds(5f);
            t15fx2.SetActive(false);
        }




        if (to16 == 0)
        {

            yield return new WaitForSeconds(1f);
            t16fx2.SetActive(true);
            mysound.PlayOneShot(machinegun);
            yield return new WaitForSeconds(5f);
            t16fx2.SetActive(false);
        }


        // The four l objects appear whatever the flags are.
        l1.SetActive(true);
        l2.SetActive(true);
        l3.SetActive(true);
        l4.SetActive(true);


        // Unlike t11's salvo, the waits and the dam11 blast below run even when to12 is 1.
        if (to12 == 0)
        {
            iTween.MoveTo(bomb12_1, iTween.Hash("position", new Vector3(1f, 10f, -70f), "time", 1f, "delay", 0f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(bomb12_2, iTween.Hash("position", new Vector3(0f, 12f, -70f), "time", 1f, "delay", 0.5f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(bomb12_3, iTween.Hash("position", new Vector3(-1f, 13f, -70f), "time", 1f, "delay", 0.5f, "easeType", iTween.EaseType.linear));
            mysound.PlayOneShot(canonshot, 0.5f);
        }

        yield return new WaitForSeconds(0.5f);
        mysound.PlayOneShot(explosion);
        StartCoroutine("camquake");
        dam11.Play();

        mysound.PlayOneShot(canonshot, 0.5f);


        yield return new WaitForSeconds(0.5f);
        // Checked again after each wait, because t12 can be hit while the salvo is in the air.
        if (to12 == 0)
        {
            dam15.Play();
            mysound.PlayOneShot(canonshot, 0.5f);
            StartCoroutine("camquake");
        }

        yield return new WaitForSeconds(1f);
        if (to12 == 0)
        {
            // Last step of the sequence: if t12 still stands it moves to z -10 over 35 s, and the
            // coroutine then ends.
            iTween.MoveTo(t12, iTween.Hash("z", -10, "time", 35f, "delay", 0f, "easeType", iTween.EaseType.linear));
        }






    }







    /// <summary>
    /// Timeline after a shot: smoke off at 0.5 s, then at 2.0 s the bullet is kinematic again, just
    /// as its 2 s flight tween ends. The button returns at 2.5 s, and the bullet is put back at 2.6
    /// s; 2 s later for both when the score is short of 500.
    /// </summary>
    IEnumerator bulletback()
    {
        yield return new WaitForSeconds(0.5f);
        rpgsmoke.SetActive(false);
        yield return new WaitForSeconds(1.5f);
        rpgp1.SetActive(false);
        // Kinematic again, so the reset below can place the bullet without forces moving it on.
        rgd.isKinematic = true;
        yield return new WaitForSeconds(0.5f);
        // Short of 500, a hit's pay may still be on its way: wait 2 s for it.
        if (ScoreManager.score < 500)
        {
            yield return new WaitForSeconds(2f);
        }
        // A new shot is offered only while the player can pay the 500 cost in b2kill, targets
        // remain and the mission has not failed. With a score under 500 the fire button stays
        // hidden.
        if (ScoreManager.score >= 500 && OC < 24 && !mf.activeInHierarchy)
        {
            b1.SetActive(true);
        }

        yield return new WaitForSeconds(0.1f);

        // Puts the bullet back at its fixed start point just after b1 becomes visible; the next
        // b1kill and b2kill tween it from here.
        bullet.transform.position = new Vector3(0.65f, 18.6f, -12f);
        // Takes smbhead's current rotation, so the bullet faces the same way as that object at
        // reset time.
        bullet.transform.rotation = smbhead.transform.rotation;



    }





    IEnumerator aimcon()
    {

        // Waits 90 s into the stage, then shifts aim1 down by 1 unit in world space, once; occount
        // stops this coroutine by name if the stage is cleared first.
        yield return new WaitForSeconds(90f);


        aim1.transform.Translate(new Vector3(0f, -1f, 0f), Space.World);
    }




    IEnumerator occount()
    {
        int count = 0;
        // Polls once a second for at most 10000 rounds. The loop keeps running after a clear;
        // because OC is set back to 0, the clear branch runs again only if OC reaches 24 once
        // more.
        while (count < 10000)
        {
            yield return new WaitForSeconds(1f);
            // 24 matches the case1 to case24 branches in OnTriggerEnter, each of which adds 1 to
            // OC.
            if (OC == 24)
            {
                // Only raises the saved stage unlock to 6 and never lowers it; Save writes it out
                // at once.
                if (PlayerPrefs.GetInt("fpsstageopen") < 6)
                {
                    PlayerPrefs.SetInt("fpsstageopen", 6);
                    PlayerPrefs.Save();
                }
                // Turns off mfcheck's box collider so it no longer registers contacts after the
                // clear.
                mfcheck.GetComponent<BoxCollider>().enabled = false;

                // endmove runs alongside and begins its camera and jet moves 5 s from now.
                StartCoroutine("endmove");

                mysound.PlayOneShot(bgm, 1f);
                // Stopping tankattack and aimcon by name halts the remaining scripted shots and
                // the aim shift; helimove is not stopped here.
                StopCoroutine("tankattack");
                StopCoroutine("aimcon");
                yield return new WaitForSeconds(1f);

                mysound.PlayOneShot(acs);
                yield return new WaitForSeconds(1f);
                ac.SetActive(true);


                // Localises the banner text for a korean setting, as missionfailed does for the
                // retry label.
                if (PlayerPrefs.GetString("systemlanguage") == "korean")
                {
                    ac.GetComponent<Text>().text = "싹  쓸  이  !!!";
                }




                // ac jumps to x 1600 and slides back to its set x in 0.1 s, then leaves for x -600
                // at 4.5 s, matching the 4.5 s wait below.
                iTween.MoveFrom(ac, iTween.Hash("x", 1600, "time", 0.1f, "delay", 0f, "easeType", iTween.EaseType.linear));
                iTween.MoveTo(ac, iTween.Hash("x", -600, "time", 0.1f, "delay", 4.5f, "easeType", iTween.EaseType.linear));

                // The 3000-point bonus counts up while the banner is on screen.
                StartCoroutine(allclear());
                yield return new WaitForSeconds(4.5f);

                mysound.PlayOneShot(acs2, 0.1f);
                yield return new WaitForSeconds(3f);

                // The end buttons appear about 9.5 s after the clear was seen, the sum of the 1,
                // 1, 4.5 and 3 s waits.
                ub.SetActive(true);
                eb.SetActive(true);
                nb.SetActive(true);

                if (PlayerPrefs.GetString("systemlanguage") == "korean")
                {
                    nb.GetComponent<Text>().text = ">>>다음 스테이지>>>";
                }

                // Resetting OC at the end rather than the start keeps it at 24 for the whole
                // sequence, so bulletback shows no b1 during it.
                OC = 0;

            }
            count++;
        }
    }


    IEnumerator allclear()
    {

        // Waits 0.5 s, then adds 100 thirty times, 0.1 s apart, for 3000 in 3 s.
        yield return new WaitForSeconds(0.5f);
        int count = 0;
        while (count < 30)
        {
            ScoreManager.score += 100;
            mysound.PlayOneShot(cash2, 0.04f);
            // Each tick scales the score text to 1.6 and back to 1.5 and tips ac 30 degrees on x
            // and back, so after each tick the scale is 1.5 and the tilt is undone.
            st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
            ac.transform.Rotate(new Vector3(30, 0, 0));
            yield return new WaitForSeconds(0.05f);
            st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
            ac.transform.Rotate(new Vector3(-30, 0, 0));

            yield return new WaitForSeconds(0.05f);
            count++;
        }


    }





    IEnumerator endmove()
    {
        // Starts 5 s after the clear.
        yield return new WaitForSeconds(5f);



        mysound.PlayOneShot(jet1);
        // Two camera moves with the same timing whose targets differ by 1 unit on z.
        iTween.MoveTo(cam, iTween.Hash("position", new Vector3(0f, 22f, 0f), "delay", 0f, "time", 3, "easetype", iTween.EaseType.easeInOutQuad));
        iTween.MoveTo(cam, iTween.Hash("position", new Vector3(0f, 22f, 1f), "delay", 0f, "time", 3, "easetype", iTween.EaseType.easeInOutQuad));
        // The jet's path is chained by delays: to x 0 from 1 s over 8 s, a turn to y 0 from 7.5 s,
        // to z 300 from 13 s over 3.3 s, then a climb to (0, 600, 2300) from 16.3 s, the moment
        // the z move ends.
        iTween.MoveTo(jet, iTween.Hash("x", 0, "delay", 1, "time", 8, "easetype", iTween.EaseType.easeOutSine));
        iTween.RotateTo(jet, iTween.Hash("y", 0, "delay", 7.5, "time", 4, "easetype", iTween.EaseType.easeInOutQuad));
        iTween.MoveTo(jet, iTween.Hash("z", 300, "delay", 13, "time", 3.3, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(jet, iTween.Hash("position", new Vector3(0f, 600f, 2300f), "delay", 16.3f, "time", 15, "easetype", iTween.EaseType.linear));
        // jet2 sounds at 13, 18 and 23 s at falling volume as the jet leaves.
        yield return new WaitForSeconds(13f);
        mysound.PlayOneShot(jet2);
        yield return new WaitForSeconds(5f);
        mysound.PlayOneShot(jet2, 0.2f);
        yield return new WaitForSeconds(5f);
        mysound.PlayOneShot(jet2, 0.03f);

    }



















    IEnumerator helimove()
    {
        yield return new WaitForSeconds(0.1f);
        // Both helicopters fly in: t9 to z 200 in 8 s and t10 to z 220 in 10 s.
        iTween.MoveTo(t9, iTween.Hash("z", 200, "delay", 0, "time", 8, "easetype", iTween.EaseType.easeOutSine));
        iTween.MoveTo(t10, iTween.Hash("z", 220, "delay", 0, "time", 10, "easetype", iTween.EaseType.easeOutSine));
        yield return new WaitForSeconds(6f);
        // helisound is started by name so OnTriggerEnter can stop it once both helicopters are
        // down.
        StartCoroutine("helisound");



        yield return new WaitForSeconds(2f);



        // A side step for t9 at 8.1 s and for t10 at 10.1 s, each banking 20 degrees and back
        // while it moves.
        if (to9 == 0)
        {
            iTween.MoveTo(t9, iTween.Hash("x", -10, "delay", 0.1, "time", 3, "easetype", iTween.EaseType.easeInOutQuad));
            iTween.RotateTo(t9, iTween.Hash("z", -20, "delay", 0, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
            iTween.RotateTo(t9, iTween.Hash("z", 0, "delay", 1.3, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
        }


        yield return new WaitForSeconds(2f);
        if (to10 == 0)
        {
            iTween.MoveTo(t10, iTween.Hash("x", 10, "delay", 0.1, "time", 3, "easetype", iTween.EaseType.easeInOutQuad));
            iTween.RotateTo(t10, iTween.Hash("z", 20, "delay", 0, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
            iTween.RotateTo(t10, iTween.Hash("z", 0, "delay", 1.3, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
        }



        // t9's first volley: four projectiles launched 0.5 s apart with 1 s flights, landing at 1,
        // 1.5, 2 and 2.5 s. The explosions below follow that spacing but sit outside the if, so
        // they play even when to9 is 1.
        if (to9 == 0)
        {
            iTween.MoveTo(mm3, iTween.Hash("position", new Vector3(-2f, 3f, -70f), "delay", 0, "time", 1, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(mm7, iTween.Hash("position", new Vector3(2f, 3f, -70f), "delay", 0.5, "time", 1, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(mm4, iTween.Hash("position", new Vector3(-2f, 3f, -70f), "delay", 1, "time", 1, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(mm8, iTween.Hash("position", new Vector3(2f, 3f, -70f), "delay", 1.5, "time", 1, "easetype", iTween.EaseType.linear));
        }
        yield return new WaitForSeconds(1f);
        mysound.PlayOneShot(explosion);
        StartCoroutine("camquake");
        dam15.Play();
        yield return new WaitForSeconds(0.5f);
        mysound.PlayOneShot(explosion);
        dam16.Play();
        yield return new WaitForSeconds(0.5f);
        mysound.PlayOneShot(explosion);
        dam11.Play();
        mysound.PlayOneShot(explosion);
        StartCoroutine("camquake");
        yield return new WaitForSeconds(0.5f);
        dam12.Play();



        yield return new WaitForSeconds(1f);

        // Each helicopter still standing moves to its firing spot and turns to its set rotation.
        if (to9 == 0)
        {
            iTween.MoveTo(t9, iTween.Hash("position", new Vector3(-50f, 50f, 200f), "delay", 0.2, "time", 3, "easetype", iTween.EaseType.easeInOutQuad));
            iTween.RotateTo(t9, iTween.Hash("z", -20, "delay", 0, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
            iTween.RotateTo(t9, iTween.Hash("rotation", new Vector3(10f, 165f, 0f), "delay", 1.3, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
        }
        if (to10 == 0)
        {
            iTween.MoveTo(t10, iTween.Hash("position", new Vector3(50f, 30f, 220f), "delay", 0.2, "time", 3, "easetype", iTween.EaseType.easeInOutQuad));
            iTween.RotateTo(t10, iTween.Hash("z", 20, "delay", 0, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
            iTween.RotateTo(t10, iTween.Hash("rotation", new Vector3(8f, 195f, 0f), "delay", 1.3, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
        }
        yield return new WaitForSeconds(3f);
        // t9's gun effect and the machine-gun loop start here; the loop is started by name so
        // OnTriggerEnter can end it.
        t9fx2.SetActive(true);
        StartCoroutine("machingunloop");




        yield return new WaitForSeconds(3f);



        if (to9 == 0)
        {
            // Ping-pong patrols of 8 s each way that loop without end; only iTween.Stop in
            // OnTriggerEnter ends them.
            iTween.MoveTo(t9, iTween.Hash("position", new Vector3(130f, 50f, 200f), "delay", 0.3, "time", 8, "easetype", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
            iTween.RotateTo(t9, iTween.Hash("rotation", new Vector3(10f, 210f, 0f), "delay", 0.3, "time", 8, "easetype", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
        }
        if (to10 == 0)
        {
            iTween.MoveTo(t10, iTween.Hash("position", new Vector3(-100f, 30f, 220f), "delay", 0.3, "time", 8, "easetype", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
            iTween.RotateTo(t10, iTween.Hash("rotation", new Vector3(10f, 165f, 0f), "delay", 0.3, "time", 8, "easetype", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
        }





        yield return new WaitForSeconds(3f);







        //미사일1




        if (to9 == 0)
        {
            // Second t9 volley with the same 0.5 s spacing. Here the blasts sit inside the if, so
            // with to9 at 1 the whole 2.5 s block is skipped and t10's volley comes sooner; with
            // both alive it starts about 30.1 s after helimove began.
            iTween.MoveTo(mm1, iTween.Hash("position", new Vector3(2f, 8f, -70f), "delay", 0, "time", 1, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(mm5, iTween.Hash("position", new Vector3(1f, 6f, -70f), "delay", 0.5, "time", 1, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(mm2, iTween.Hash("position", new Vector3(2f, -59f), "delay", 1, "time", 1, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(mm6, iTween.Hash("position", new Vector3(2f, 5f, -70f), "delay", 1.5, "time", 1, "easetype", iTween.EaseType.linear));










            yield return new WaitForSeconds(1f);
            mysound.PlayOneShot(explosion);
            StartCoroutine("camquake");
            dam15.Play();
            yield return new WaitForSeconds(0.5f);
            mysound.PlayOneShot(explosion);
            dam16.Play();
            yield return new WaitForSeconds(0.5f);
            mysound.PlayOneShot(explosion);
            dam11.Play();
            mysound.PlayOneShot(explosion);
            StartCoroutine("camquake");
            yield return new WaitForSeconds(0.5f);
            dam12.Play();



        }



        yield return new WaitForSeconds(5f);



        if (to10 == 0)
        {

            iTween.MoveTo(mm9, iTween.Hash("position", new Vector3(2f, 8f, -70f), "delay", 0, "time", 1, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(mm13, iTween.Hash("position", new Vector3(1f, 6f, -70f), "delay", 0.5, "time", 1, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(mm10, iTween.Hash("position", new Vector3(2f, -59f), "delay", 1, "time", 1, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(mm14, iTween.Hash("position", new Vector3(2f, 5f, -70f), "delay", 1.5, "time", 1, "easetype", iTween.EaseType.linear));










            yield return new WaitForSeconds(1f);
            mysound.PlayOneShot(explosion);
            StartCoroutine("camquake");
            dam15.Play();
            yield return new WaitForSeconds(0.5f);
            mysound.PlayOneShot(explosion);
            dam16.Play();
            yield return new WaitForSeconds(0.5f);
            mysound.PlayOneShot(explosion);
            dam11.Play();
            mysound.PlayOneShot(explosion);
            StartCoroutine("camquake");
            yield return new WaitForSeconds(0.5f);
            dam12.Play();



        }

        // t10's last volley; after it the coroutine ends, but the patrols keep looping.
        yield return new WaitForSeconds(5f);


        if (to10 == 0)
        {
            iTween.MoveTo(mm11, iTween.Hash("position", new Vector3(2f, 8f, -70f), "delay", 0, "time", 1, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(mm15, iTween.Hash("position", new Vector3(1f, 6f, -70f), "delay", 0.5, "time", 1, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(mm12, iTween.Hash("position", new Vector3(2f, -59f), "delay", 1, "time", 1, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(mm16, iTween.Hash("position", new Vector3(2f, 5f, -70f), "delay", 1.5, "time", 1, "easetype", iTween.EaseType.linear));





            yield return new WaitForSeconds(1f);
            mysound.PlayOneShot(explosion);
            StartCoroutine("camquake");
            dam15.Play();
            yield return new WaitForSeconds(0.5f);
            mysound.PlayOneShot(explosion);
            dam16.Play();
            yield return new WaitForSeconds(0.5f);
            mysound.PlayOneShot(explosion);
            dam11.Play();
            mysound.PlayOneShot(explosion);
            StartCoroutine("camquake");
            yield return new WaitForSeconds(0.5f);
            dam12.Play();
        }



    }








    IEnumerator machingunloop()
    {
        yield return new WaitForSeconds(0.1f);
        int count = 0;
        // 100 plays 1.9 s apart, about 190 s, unless stopped by name once both helicopters are
        // down.
        while (count < 100)
        {

            mysound.PlayOneShot(machinegun, 0.6f);
            yield return new WaitForSeconds(1.9f);
            count++;

        }
    }





    IEnumerator helisound()
    {
        yield return new WaitForSeconds(0.1f);
        int count = 0;
        // 300 plays of the rotor clip 4 s apart, about 20 minutes; PlayOneShot layers a new copy
        // each time.
        while (count < 300)
        {

            mysound.PlayOneShot(heliloop, 0.5f);
            yield return new WaitForSeconds(4f);
            count++;

        }
    }










    IEnumerator money500plus()
    {
        // Pays 100 five times after 1 s, 0.1 s apart, so a hit adds 500 between 1.0 and 1.4 s
        // later; each tick plays cash and pulses the score text.
        yield return new WaitForSeconds(1f);
        int count = 0;
        while (count < 5)
        {
            ScoreManager.score += 100;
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
        // Same as money500plus with ten ticks: the 1000 arrives from 1.0 to 1.9 s after the hit.
        yield return new WaitForSeconds(1f);
        int count = 0;
        while (count < 10)
        {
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
    /// Every tNdel follows one timeline: collider off 1 s after the hit, object destroyed 8 s after
    /// that. t11 to t14 also stop their tweens first, and t9 and t10 fall instead of losing their
    /// colliders.
    /// </summary>
    IEnumerator t1del()
    {
        yield return new WaitForSeconds(1f);
        // Once off, the collider raises no more triggers; this ends the 1 s window in which the
        // same target could be counted again.
        t1.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        // Destroyed 9 s after the hit, so the target stays in view while its hit effect plays.
        Destroy(t1);


    }






    IEnumerator t2del()
    {
        yield return new WaitForSeconds(1f);
        t2.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t2);


    }



    IEnumerator t3del()
    {
        yield return new WaitForSeconds(1f);
        t3.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t3);


    }




    IEnumerator t4del()
    {
        yield return new WaitForSeconds(1f);
        t4.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t4);


    }



    IEnumerator t5del()
    {
        yield return new WaitForSeconds(1f);
        t5.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t5);


    }



    IEnumerator t6del()
    {
        yield return new WaitForSeconds(1f);
        t6.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t6);


    }

    IEnumerator t7del()
    {
        yield return new WaitForSeconds(1f);
        t7.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t7);


    }

    IEnumerator t8del()
    {
        yield return new WaitForSeconds(1f);
        t8.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t8);


    }

    /// <summary>
    /// The helicopter version keeps the collider but makes it a trigger and hands the body to
    /// physics with gravity, so the helicopter drops from wherever its tweens were stopped.
    /// </summary>
    IEnumerator t9del()
    {
        yield return new WaitForSeconds(1f);
        t9.GetComponent<BoxCollider>().isTrigger = true;
        helrgd.useGravity = true;
        helrgd.isKinematic = false;

        yield return new WaitForSeconds(8f);

        Destroy(t9);


    }

    IEnumerator t10del()
    {
        yield return new WaitForSeconds(1f);
        t10.GetComponent<BoxCollider>().isTrigger = true;
        helrgd2.useGravity = true;
        helrgd2.isKinematic = false;

        yield return new WaitForSeconds(8f);

        Destroy(t10);


    }




    /////////////////////////////////////////////////////////////////////////










    IEnumerator camquake()
    {

        // After 0.2 s, queues ten 0.1 s camera tilts back to back: to x 10, then 15 and 12 in
        // turn, ending at 15 about 1.2 s after the call. The tilts are absolute, so close
        // explosions that start it again only add more tilts on the same camera.
        yield return new WaitForSeconds(0.2f);
        iTween.RotateTo(cam, iTween.Hash("x", 10, "time", 0.1f, "delay", 0f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(cam, iTween.Hash("x", 15, "time", 0.1f, "delay", 0.1f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(cam, iTween.Hash("x", 12, "time", 0.1f, "delay", 0.2f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(cam, iTween.Hash("x", 15, "time", 0.1f, "delay", 0.3f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(cam, iTween.Hash("x", 12, "time", 0.1f, "delay", 0.4f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(cam, iTween.Hash("x", 15, "time", 0.1f, "delay", 0.5f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(cam, iTween.Hash("x", 12, "time", 0.1f, "delay", 0.6f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(cam, iTween.Hash("x", 15, "time", 0.1f, "delay", 0.7f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(cam, iTween.Hash("x", 12, "time", 0.1f, "delay", 0.8f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(cam, iTween.Hash("x", 15, "time", 0.1f, "delay", 0.9f, "easeType", iTween.EaseType.linear));




    }




    IEnumerator t11del()
    {
        // Stops t11's tweens before the wait, so a moving target halts at once where it was hit.
        iTween.Stop(t11);
        yield return new WaitForSeconds(1f);
        t11.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t11);


    }


    IEnumerator t12del()
    {
        iTween.Stop(t12);
        yield return new WaitForSeconds(1f);
        t12.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t12);


    }


    IEnumerator t13del()
    {
        iTween.Stop(t13);
        yield return new WaitForSeconds(1f);
        t13.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t13);


    }

    IEnumerator t14del()
    {
        iTween.Stop(t14);
        yield return new WaitForSeconds(1f);
        t14.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t14);


    }


    IEnumerator t15del()
    {
        yield return new WaitForSeconds(1f);
        t15.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t15);


    }

    IEnumerator t16del()
    {
        yield return new WaitForSeconds(1f);
        t16.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t16);


    }


    IEnumerator t17del()
    {
        yield return new WaitForSeconds(1f);
        t17.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t17);


    }


    IEnumerator t18del()
    {
        yield return new WaitForSeconds(1f);
        t18.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t18);


    }


    IEnumerator t19del()
    {
        yield return new WaitForSeconds(1f);
        t19.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t19);


    }


    IEnumerator t20del()
    {
        yield return new WaitForSeconds(1f);
        t20.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t20);


    }


    IEnumerator t21del()
    {
        yield return new WaitForSeconds(1f);
        t21.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t21);


    }

    IEnumerator t22del()
    {
        yield return new WaitForSeconds(1f);
        t22.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t22);


    }

    IEnumerator t23del()
    {
        yield return new WaitForSeconds(1f);
        t23.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t23);


    }


    IEnumerator t24del()
    {
        yield return new WaitForSeconds(1f);
        t24.GetComponent<BoxCollider>().enabled = false;

        yield return new WaitForSeconds(8f);

        Destroy(t24);


    }



    IEnumerator lb()
    {


        // Four flare rounds of 27 s each: 6 s of setup, then 21 s of light. The 30 s rise tween is
        // stopped after 21 s, so the flare covers only part of its climb each round.
        int count = 0;
        while (count < 4)
        {

            // lbman rocks twice to x 30 and back within 1.2 s.
            iTween.RotateTo(lbman, iTween.Hash("x", 30, "delay", 0, "time", 0.4, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(lbman, iTween.Hash("x", 0, "delay", 0.4, "time", 0.2, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(lbman, iTween.Hash("x", 30, "delay", 0.6, "time", 0.4, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(lbman, iTween.Hash("x", 0, "delay", 1, "time", 0.2, "easetype", iTween.EaseType.linear));



            yield return new WaitForSeconds(2f);
            // Launch at 2 s brings particles and a sound; the flare appears 4 s later.
            lbp2.Play();
            mysound.PlayOneShot(tankshot, 0.5f);


            yield return new WaitForSeconds(4f);
            lightbomb.SetActive(true);
            iTween.MoveTo(lightbomb, iTween.Hash("y", 30, "delay", 0, "time", 30, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(0.2f);
            // Intensity falls from 10 to 0.5 over 21 s in alternating 1 s and 0.1 s steps, with
            // small rises along the way, for example 8, then 8.3, then 8.
            lightbomb.GetComponent<Light>().intensity = 10f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 9.3f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 8f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 8.3f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 8f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 8.3f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 7.7f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 7.9f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 7.4f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 7.6f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 7.1f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 7.3f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 6.8f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 7f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 6.2f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 6.7f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 6.9f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 6.4f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 6.6f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 6.1f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 6.3f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 5.8f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 6f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 5.5f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 5.7f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 5.2f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 5.4f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 4.9f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 5.1f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 4.6f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 4.8f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 3.3f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 3.5f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 2f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 2.2f;


            yield return new WaitForSeconds(1f);
            lightbomb.GetComponent<Light>().intensity = 1f;


            yield return new WaitForSeconds(0.1f);
            lightbomb.GetComponent<Light>().intensity = 0.5f;

            yield return new WaitForSeconds(1f);
            // Stops the rise, hides the flare and parks it 300 above item2 and 100 lower on z,
            // which is where the next round's rise starts.
            iTween.Stop(lightbomb);
            lightbomb.SetActive(false);

            lightbomb.transform.position = new Vector3(item2.transform.position.x, item2.transform.position.y + 300, item2.transform.position.z - 100);
            count++;
        }


    }










}

/*
 * Runs one stage's car scoring. When a tagged car enters this trigger, it is counted in OC, driven
 * to a staging point and later sent off, and paid 1000 points in ticks, with sounds, a signal
 * light and per-car effects. Start launches two polling coroutines. occount enables s20kartgo on
 * car00 once seven cars are counted and, at nine, plays an all-clear sequence with a 3000-point
 * bonus. iccount blinks the ic object while lefttimes.LT is zero and move is far enough left. The
 * goal tag raises the saved stageopen value and later reveals ub, eb and nb.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.Advertisements;

public class s20objchk : MonoBehaviour {

  GameObject eb;
  GameObject nb;
  GameObject ub;
  /// <summary>
  /// car00. The goal branch switches on its s20endmove component, and occount switches on its
  /// s20kartgo component.
  /// </summary>
  GameObject goal;
  GameObject a0;
  GameObject a1;
  GameObject a2;
  GameObject a3;
  GameObject a4;
  GameObject a5;
  GameObject a6;
  GameObject a7;
  GameObject a8;
  GameObject a9;
  GameObject fs1;
  GameObject fs2;
  GameObject ft1;
  GameObject ft2;
  GameObject spot;
  GameObject ffx3;
  GameObject ffx4;
  GameObject ffx5;
  GameObject st1;

  /// <summary>
  /// Staging points where arriving cars stop. Cases 1, 3, 5, 7 and 9 use sp1, and cases 2, 4, 6 and
  /// 8 use sp2.
  /// </summary>
  Vector3 sp1 = new Vector3(9f, -0.5f, 40f);
  Vector3 sp2 = new Vector3(38f, -0.5f, 55f);
  /// <summary>
  /// Exit targets. A car waiting at sp1 leaves toward op1, and one at sp2 leaves toward op2. These
  /// are the same points s20startmove sends its opening cars to.
  /// </summary>
  Vector3 op1 = new Vector3(-420f, 0f, 879f);
  Vector3 op2 = new Vector3(-390f, 0f, 893f);

  /// <summary>
  /// Count of cars handled this stage. It is static, so it outlives a scene reload, which is why
  /// Start zeroes it. OnTriggerEnter increments it, and occount reads and resets it.
  /// </summary>
  static int OC;
  public AudioClip cash2;
  public AudioClip acs;
  public AudioClip acs2;
  /// <summary>
  /// ac is the all-clear label moved by occount and spun by allclear. ic is the object iccount
  /// blinks.
  /// </summary>
  GameObject ic;
  GameObject ac;
  GameObject move;
  public AudioClip dmb;
  public AudioClip f1;
  public AudioClip f2;
  public AudioClip f3;
  public AudioClip s10end;
  public AudioClip c0;
  public AudioClip c1;
  public AudioClip c2;
  public AudioClip c3;
  public AudioClip c4;
  public AudioClip c5;
  public AudioClip c6;
  public AudioClip c7;
  public AudioClip c8;
  public AudioClip c9;
  public AudioClip c10;
  public AudioClip c11;
  public AudioClip c12;
  public AudioClip c13;
  public AudioClip c14;
  public AudioClip t1;
  public AudioClip t2;
  public AudioClip t3;
  public AudioClip cash;
  /// <summary>
  /// Start reassigns this to the AudioSource on this object, replacing any inspector value. Every
  /// clip plays through it as a one-shot, so sounds overlap instead of cutting each other off.
  /// </summary>
  public AudioSource mysound;

  void Start () {

    goal = GameObject.Find ("car00");
    a0 = GameObject.Find ("car10");
    a1 = GameObject.Find ("car11");
    a2 = GameObject.Find ("car12");
    a3 = GameObject.Find ("car13");
    a4 = GameObject.Find ("car14");
    a5 = GameObject.Find ("car15");
    a6 = GameObject.Find ("car16");
    a7 = GameObject.Find ("car17");
    a8 = GameObject.Find ("car18");
    a9 = GameObject.Find ("car19");
    ft1  = GameObject.Find ("ft1");
    ft2  = GameObject.Find ("ft2");
    fs1  = GameObject.Find ("fs1");
    fs2  = GameObject.Find ("fs2");
    ffx3  = GameObject.Find ("ffx3");
    ffx4  = GameObject.Find ("ffx4");
    ffx5  = GameObject.Find ("ffx5");
    st1 = GameObject.Find ("scoretext");
    ac = GameObject.Find ("ac");
    ic = GameObject.Find ("ic");
    move = GameObject.Find ("move");

    mysound = GetComponent<AudioSource>();

    OC = 0;
    eb = GameObject.Find ("eb");
    nb = GameObject.Find ("nb");
    ub = GameObject.Find ("ub");
    spot = GameObject.Find ("spot");

    // c0 and c11 start together as overlapping one-shots, with c11 at 80% volume.
    mysound.PlayOneShot (c0);
    mysound.PlayOneShot (c11, 0.8f);

    // These are hidden only after every Find above, because GameObject.Find skips inactive
    // objects. In the reverse order the fields would be null and the later SetActive(true) calls
    // would fail.
    ft1.SetActive (false);
    ft2.SetActive (false);
    ub.SetActive (false);
    nb.SetActive (false);
    ffx3.SetActive (false);
    ffx4.SetActive (false);
    ffx5.SetActive (false);
    fs1.SetActive (false);
    fs2.SetActive (false);
    eb.SetActive (false);
    ic.SetActive (false);
    ac.SetActive (false);

    // Both loops run for the life of this component, up to 10000 passes each. At one pass per
    // second, that is about 2.8 hours for occount.
    StartCoroutine (occount ());
    StartCoroutine (iccount ());
  }

  /// <summary>
  /// Stops the shared AudioSource, then plays dmb on it as a one-shot.
  /// </summary>
  public void dmbplay(){
    mysound.Stop();
    mysound.PlayOneShot (dmb);
  }

  /// <summary>
  /// Dispatches on the entering object's tag. Every case branch follows the same pattern with its
  /// own car, timings and extras: a voice clip, signalcon, an OC increment, a tween to a staging
  /// point and out, money1000plus, a pointmgr.PT increment and the f1 sound.
  /// </summary>
  void OnTriggerEnter(Collider col){

    // Each tag below is checked with its own if. A car's tag is cleared at the end, so a car that
    // comes back is not counted and paid again.
    if(col.gameObject.tag == "goal"){
      // Goal branch: enables s20endmove on car00 and starts jetsound, which reveals ub, eb and nb
      // 5 s later.
      goal.GetComponent<s20endmove>().enabled = true;
      mysound.PlayOneShot (c10);
      mysound.PlayOneShot (c12);
      StartCoroutine (jetsound ());
      // This only ever raises stageopen. A saved 12 stays 12, while a saved 3 or a missing key
      // (GetInt returns 0) becomes 10. Save flushes the value immediately instead of waiting for
      // quit.
      if (PlayerPrefs.GetInt ("stageopen") < 10) {
        PlayerPrefs.SetInt ("stageopen", 10);
        PlayerPrefs.Save ();
      }
    }

    // case1
    if(col.gameObject.tag == "case1"){
      mysound.PlayOneShot (c1);
      StartCoroutine (signalcon ());
      OC++;
      // Two queued moves. The first reaches sp1 in 4 s and the second starts at 7.2 s, so the car
      // waits about 3.2 s at sp1 and then takes 13 s to reach op1. The quick pitch to -3 starts
      // with the departure.
      iTween.MoveTo(a1, iTween.Hash(
        "position", sp1, "time", 4.0f, "delay", 0f,
        "easeType",iTween.EaseType.easeOutQuad));
      iTween.MoveTo(a1, iTween.Hash(
        "position", op1, "time", 13f, "delay", 7.2f,
        "easeType",iTween.EaseType.linear));
      iTween.RotateTo(a1, iTween.Hash(
        "x", -3, "time", 0.1, "delay", 7.2f,
        "easeType",iTween.EaseType.linear));
      // Pays 10 ticks of 100, so 1000 points, starting 1 s after entry.
      StartCoroutine (money1000plus());
      pointmgr.PT++;
      mysound.PlayOneShot (f1);
    }
    // case2
    if(col.gameObject.tag == "case2"){
      mysound.PlayOneShot (c2);
      StartCoroutine (signalcon ());
      OC++;
      // A faster 2 s arrival, then a 6 s eased departure at 7 s with no rotation.
      iTween.MoveTo(a2, iTween.Hash(
        "position", sp2, "time", 2f, "delay", 0f,
        "easeType",iTween.EaseType.easeOutQuad));
      iTween.MoveTo(a2, iTween.Hash(
        "position", op2, "time", 6.0f, "delay", 7f,
        "easeType",iTween.EaseType.easeInOutQuad));
      StartCoroutine (money1000plus());
      pointmgr.PT++;
      mysound.PlayOneShot (f1);
    }
    // case3
    if(col.gameObject.tag == "case3"){
      mysound.PlayOneShot (c3);
      StartCoroutine (signalcon ());
      OC++;
      iTween.MoveTo(a3, iTween.Hash(
        "position", sp1, "time", 4.0f, "delay", 0f,
        "easeType",iTween.EaseType.easeOutQuad));
      iTween.MoveTo(a3, iTween.Hash(
        "position", op1, "time", 6f, "delay", 7f,
        "easeType",iTween.EaseType.easeInSine));
      // Pitches to -5 over 1 s as the car leaves at 7 s, then back to 0 at 8 s, right when the
      // first rotation ends.
      iTween.RotateTo(a3, iTween.Hash(
        "x", -5, "time", 1, "delay", 7f,
        "easeType",iTween.EaseType.linear));
      iTween.RotateTo(a3, iTween.Hash(
        "x", 0, "time", 0.2, "delay", 8f,
        "easeType",iTween.EaseType.linear));
      StartCoroutine (money1000plus());
      // Flashes ffx3 from 4.5 s to about 7.1 s after entry, spanning the car's departure at 7 s.
      StartCoroutine (case3fx ());
      pointmgr.PT++;
      mysound.PlayOneShot (f1);
    }
    // case4
    if(col.gameObject.tag == "case4"){
      mysound.PlayOneShot (c4);
      StartCoroutine (signalcon ());
      OC++;
      iTween.MoveTo(a4, iTween.Hash(
        "position", sp2, "time", 4f, "delay", 0f,
        "easeType",iTween.EaseType.easeOutQuad));
      iTween.MoveTo(a4, iTween.Hash(
        "position", op2, "time", 9f, "delay", 7f,
        "easeType",iTween.EaseType.easeInSine));
      // Yaw goes to -47 at 7.2 s, to -7 at 8.2 s over 2 s, then to -27 at 10.2 s, swerving the car
      // while it drives to op2.
      iTween.RotateTo(a4, iTween.Hash(
        "y", -47, "time", 1f, "delay", 7.2f,
        "easeType",iTween.EaseType.easeOutQuad));
      iTween.RotateTo(a4, iTween.Hash(
        "y", -7, "time", 2f, "delay", 8.2f,
        "easeType",iTween.EaseType.easeOutQuad));
      iTween.RotateTo(a4, iTween.Hash(
        "y", -27, "time", 0.4, "delay", 10.2f,
        "easeType",iTween.EaseType.easeOutQuad));
      StartCoroutine (money1000plus());
      pointmgr.PT++;
      mysound.PlayOneShot (f1);
    }
    // case5
    if(col.gameObject.tag == "case5"){
      mysound.PlayOneShot (c5);
      StartCoroutine (signalcon ());
      OC++;
      iTween.MoveTo(a5, iTween.Hash(
        "position", sp1, "time", 2f, "delay", 0f,
        "easeType",iTween.EaseType.easeOutQuad));
      iTween.MoveTo(a5, iTween.Hash(
        "position", op1, "time", 7f, "delay", 7f,
        "easeType",iTween.EaseType.easeInSine));
      iTween.RotateTo(a5, iTween.Hash(
        "x", -2, "time", 0.2, "delay", 7f,
        "easeType",iTween.EaseType.easeOutQuad));
      StartCoroutine (money1000plus());
      pointmgr.PT++;
      mysound.PlayOneShot (f1);
    }
    // case6
    if(col.gameObject.tag == "case6"){
      mysound.PlayOneShot (c6);
      StartCoroutine (signalcon ());
      OC++;
      // Three queued arrival moves: to (39, -0.5, 53) by 2.5 s, a short hop to (38.5, -0.5, 54) at
      // 3 s, and on to sp2 at 4 s. The car then departs at 7 s.
      iTween.MoveTo(a6, iTween.Hash(
        "position", new Vector3(39f, -0.5f, 53f), "time", 2.5f, "delay", 0f,
        "easeType",iTween.EaseType.easeOutQuad));
      iTween.MoveTo(a6, iTween.Hash(
        "position", new Vector3(38.5f, -0.5f, 54f), "time", 0.2f, "delay", 3f,
        "easeType",iTween.EaseType.easeOutQuad));
      iTween.MoveTo(a6, iTween.Hash(
        "position", sp2, "time", 0.2f, "delay", 4f,
        "easeType",iTween.EaseType.easeOutQuad));
      iTween.MoveTo(a6, iTween.Hash(
        "position", op2, "time", 10f, "delay", 7f,
        "easeType",iTween.EaseType.linear));
      // Pitches to -20 over 2 s as it departs, then eases back to level with a bounce from 9.1 s.
      iTween.RotateTo(a6, iTween.Hash(
        "x", -20, "time", 2f, "delay", 7.1f,
        "easeType",iTween.EaseType.easeOutQuad));
      iTween.RotateTo(a6, iTween.Hash(
        "x", 0, "time", 3f, "delay", 9.1f,
        "easeType",iTween.EaseType.easeOutBounce));
      StartCoroutine (money1000plus());
      pointmgr.PT++;
      mysound.PlayOneShot (f1);
    }
    // case7
    if(col.gameObject.tag == "case7"){
      mysound.PlayOneShot (c7);
      StartCoroutine (signalcon ());
      OC++;
      iTween.MoveTo(a7, iTween.Hash(
        "position", sp1, "time", 4.0f, "delay", 0f,
        "easeType",iTween.EaseType.easeOutQuad));
      iTween.MoveTo(a7, iTween.Hash(
        "position", op1, "time", 9f, "delay", 7f,
        "easeType",iTween.EaseType.easeInOutQuad));
      StartCoroutine (money1000plus());
      pointmgr.PT++;
      mysound.PlayOneShot (f1);
    }
    // case8
    if(col.gameObject.tag == "case8"){
      mysound.PlayOneShot (c8);
      StartCoroutine (signalcon ());
      OC++;
      iTween.MoveTo(a8, iTween.Hash(
        "position", sp2, "time", 4.0f, "delay", 0f,
        "easeType",iTween.EaseType.easeOutQuad));
      iTween.MoveTo(a8, iTween.Hash(
        "position", op2, "time", 10f, "delay", 7f,
        "easeType",iTween.EaseType.easeInOutQuad));
      iTween.RotateTo(a8, iTween.Hash(
        "x", -2, "time", 0.1, "delay", 7f,
        "easeType",iTween.EaseType.linear));
      StartCoroutine (money1000plus());
      // Flashes ffx4 and ffx5 together from 8.4 s, after the car has left sp2 at 7 s.
      StartCoroutine (case8fx ());
      pointmgr.PT++;
      mysound.PlayOneShot (f1);
    }
    // case9
    if(col.gameObject.tag == "case9"){
      // Case 9 plays no c clip of its own. truckflame supplies its sounds (t1–t3, c14 and c9) and
      // the fs/ft effects.
      StartCoroutine (signalcon ());
      OC++;
      iTween.MoveTo(a9, iTween.Hash(
        "position", sp1, "time", 3f, "delay", 0f,
        "easeType",iTween.EaseType.easeOutQuad));
      iTween.MoveTo(a9, iTween.Hash(
        "position", op1, "time", 12f, "delay", 7f,
        "easeType",iTween.EaseType.easeInOutQuad));
      iTween.RotateTo(a9, iTween.Hash(
        "x", -2, "time", 0.1, "delay", 7f,
        "easeType",iTween.EaseType.linear));
      StartCoroutine (truckflame ());
      StartCoroutine (money1000plus());
      pointmgr.PT++;
      mysound.PlayOneShot (f1);
    }
    // StartsWith leaves every other tag unchanged, including goal.
    if (col.gameObject.tag.StartsWith ("case")) col.gameObject.tag = "Untagged";
  }

  /// <summary>
  /// Polls OC once a second. Example: after the seventh car OC is 7, so the next pass enables
  /// s20kartgo. A ninth car triggers the all-clear branch, which pauses this loop for about 6.5 s
  /// (1 + 1 + 4.5).
  /// </summary>
  private IEnumerator occount(){
    int count = 0;
    while (count < 10000) {
      
      yield return new WaitForSeconds (1f);
      // OC is reset before anything else, so the branch runs once per nine counted cars rather
      // than on every pass.
      if (OC == 9) {
        OC = 0;
        goal.GetComponent<s20kartgo>().enabled = true;
        yield return new WaitForSeconds (1f);
        mysound.PlayOneShot (acs);
        yield return new WaitForSeconds (1f);
        ac.SetActive (true);
        // The label text is replaced with a Korean string only when the saved systemlanguage is
        // korean. Otherwise the label keeps its scene text.
        if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
          ac.GetComponent<UnityEngine.UI.Text> ().text = "싹  쓸  이  !!!";
        }
        // ac slides in from x = 1600 to its scene position in 0.1 s. 4.5 s later it slides out to
        // x = -600.
        iTween.MoveFrom(ac, iTween.Hash(
          "x", 1600, "time", 0.1f, "delay", 0f,
          "easeType", iTween.EaseType.linear));
        iTween.MoveTo(ac, iTween.Hash(
          "x", -600, "time", 0.1f, "delay", 4.5f,
          "easeType", iTween.EaseType.linear));
        // allclear runs in parallel. This loop waits out the 4.5 s label display, then plays acs2
        // at 10% volume.
        StartCoroutine (allclear ());
        yield return new WaitForSeconds (4.5f);
        mysound.PlayOneShot (acs2, 0.1f);
      }
      // Runs after the reset above, so on the all-clear pass OC is 0; the all-clear branch starts
      // the kart itself.
      if (OC >= 7) {
        goal.GetComponent<s20kartgo>().enabled = true;
      }
      count++;
    }
  }

  /// <summary>
  /// Every 2 s, if lefttimes.LT is 0 and move sits at x &lt;= -3.58, ic blinks on-off-on-off-on at
  /// 0.5 s steps and ends shown. In every other case ic is hidden. A blinking pass takes 4 s
  /// instead of 2.
  /// </summary>
  private IEnumerator iccount(){
    int count = 0;
    while (count < 10000) {
      
      yield return new WaitForSeconds (2f);
      if (lefttimes.LT == 0) {
        if (move.transform.position.x <= -3.58f) {
          ic.SetActive (true);
          yield return new WaitForSeconds (0.5f);
          ic.SetActive (false);
          yield return new WaitForSeconds (0.5f);
          ic.SetActive (true);
          yield return new WaitForSeconds (0.5f);
          ic.SetActive (false);
          yield return new WaitForSeconds (0.5f);
          ic.SetActive (true);
        } else {
          ic.SetActive (false);
        }
      } else {
        ic.SetActive (false);
      }
      count++;
    }
  }

  /// <summary>
  /// After a 0.5 s wait, adds 30 × 100 = 3000 to ScoreManager.score over about 3 s. Each tick
  /// pulses scoretext to 1.6 and back to 1.5 and rocks ac by 30° and back, so both end where they
  /// started.
  /// </summary>
  private IEnumerator allclear(){
    yield return new WaitForSeconds (0.5f);
    int count = 0;
    while (count < 30) {
      ScoreManager.score += 100;
      mysound.PlayOneShot (cash2, 0.04f);
      st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
      ac.transform.Rotate (new Vector3 (30f, 0, 0));
      yield return new WaitForSeconds (0.05f);
      st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
      ac.transform.Rotate (new Vector3 (-30f, 0, 0));
      yield return new WaitForSeconds (0.05f);
      count++;
    }
  }

  /// <summary>
  /// 5 s after the goal, shows ub, eb and nb, switching nb's text for Korean. It then plays c13 3.5
  /// s later, 8.5 s after the goal.
  /// </summary>
  private IEnumerator jetsound(){
    yield return new WaitForSeconds (5f);
    ub.SetActive (true);
    eb.SetActive (true);
    nb.SetActive (true);
    if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
      nb.GetComponent<UnityEngine.UI.Text> ().text = ">>> 다음 스테이지 >>>";
    }
    yield return new WaitForSeconds (3.5f);
    mysound.PlayOneShot (c13);
  }

  private IEnumerator case3fx(){
    yield return new WaitForSeconds (4.5f);
    ffx3.SetActive (true);
    yield return new WaitForSeconds (0.8f);
    ffx3.SetActive (false);
    yield return new WaitForSeconds (0.2f);
    ffx3.SetActive (true);
    yield return new WaitForSeconds (1.6f);
    ffx3.SetActive (false);
  }
  private IEnumerator case8fx(){
    yield return new WaitForSeconds (8.4f);
    ffx4.SetActive (true);
    ffx5.SetActive (true);
    yield return new WaitForSeconds (0.5f);
    ffx4.SetActive (false);
    ffx5.SetActive (false);
    yield return new WaitForSeconds (1f);
    ffx4.SetActive (true);
    ffx5.SetActive (true);
    yield return new WaitForSeconds (0.2f);
    ffx4.SetActive (false);
    ffx5.SetActive (false);
  }

  /// <summary>
  /// Starts 4 s after the car enters and steps spot down: y 7.7 at once, 5.9 at +1.5 s and 4.2 at
  /// +3 s, then back up to 10 at +5 s (9 s after entry). Each car starts its own copy.
  /// </summary>
  private IEnumerator signalcon(){
    yield return new WaitForSeconds (4f);
    iTween.MoveTo (spot, iTween.Hash(
      "y", 7.7f, "time", 0.1f, "delay", 0f,
      "easeType",iTween.EaseType.easeOutQuad));
    iTween.MoveTo (spot, iTween.Hash(
      "y", 5.9, "time", 0.1f, "delay", 1.5f,
      "easeType",iTween.EaseType.easeOutQuad));
    iTween.MoveTo (spot, iTween.Hash(
      "y", 4.2, "time", 0.1f, "delay", 3f,
      "easeType",iTween.EaseType.easeOutQuad));
    iTween.MoveTo (spot, iTween.Hash(
      "y", 10, "time", 0.01f, "delay", 5f,
      "easeType",iTween.EaseType.easeOutQuad));
  }

  /// <summary>
  /// Alternates the fs and ft pairs. fs is shown from the start and ft is added at 1.5 s. They then
  /// swap at 2.6, 4.4, 5.9 and 6.9 s, ending with ft shown and fs hidden. The sounds are timed to
  /// the swaps: t1, t2, c14 twice at 60%, t3 and c9.
  /// </summary>
  private IEnumerator truckflame(){
    fs1.SetActive (true);
    fs2.SetActive (true);
    mysound.PlayOneShot (t1);
    yield return new WaitForSeconds (0.5f);
    mysound.PlayOneShot (t2);
    yield return new WaitForSeconds (1f);
    ft1.SetActive (true);
    ft2.SetActive (true);
    mysound.PlayOneShot (c14, 0.6f);
    yield return new WaitForSeconds (1.1f);
    ft1.SetActive (false);
    ft2.SetActive (false);
    fs1.SetActive (true);
    fs2.SetActive (true);

    yield return new WaitForSeconds (1.8f);
    mysound.PlayOneShot (c14, 0.6f);
    ft1.SetActive (true);
    ft2.SetActive (true);
    fs1.SetActive (false);
    fs2.SetActive (false);

    yield return new WaitForSeconds (1.5f);
    ft1.SetActive (false);
    ft2.SetActive (false);
    fs1.SetActive (true);
    fs2.SetActive (true);

    yield return new WaitForSeconds (0.5f);
    mysound.PlayOneShot (t3);
    yield return new WaitForSeconds (0.5f);
    mysound.PlayOneShot (c9);
    ft1.SetActive (true);
    ft2.SetActive (true);
    fs1.SetActive (false);
    fs2.SetActive (false);
  }

  /// <summary>
  /// Each tick adds 100 and pulses scoretext from 1.6 to 1.5 over 0.1 s, so 10 ticks pay 1000 in
  /// about 1 s after the 1 s wait. Cars arriving together run separate copies that all add to the
  /// same score.
  /// </summary>
  private IEnumerator money1000plus(){
    yield return new WaitForSeconds (1f);
    int count = 0;
    while (count < 10) {
      ScoreManager.score += 100;
      mysound.PlayOneShot (cash);
      st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
      yield return new WaitForSeconds (0.05f);
      st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
      yield return new WaitForSeconds (0.05f);
      count++;
    }
  }

  /// <summary>
  /// Same tick as money1000plus, run 15 times: 15 × 100 = 1500.
  /// </summary>
  private IEnumerator money1500plus(){
    yield return new WaitForSeconds (1f);
    int count = 0;
    while (count < 15) {
      ScoreManager.score += 100;
      mysound.PlayOneShot (cash);
      st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
      yield return new WaitForSeconds (0.05f);
      st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
      yield return new WaitForSeconds (0.05f);
      count++;
    }
  }

  /// <summary>
  /// 20 × 100 = 2000 over about 2 s.
  /// </summary>
  private IEnumerator money2000plus(){
    yield return new WaitForSeconds (1f);
    int count = 0;
    while (count < 20) {
      ScoreManager.score += 100;
      mysound.PlayOneShot (cash);
      st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
      yield return new WaitForSeconds (0.05f);
      st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
      yield return new WaitForSeconds (0.05f);
      count++;
    }
  }

  /// <summary>
  /// Larger steps: 5 × 1000 = 5000 in about 0.5 s.
  /// </summary>
  private IEnumerator money5000plus(){
    yield return new WaitForSeconds (1f);
    int count = 0;
    while (count < 5) {
      ScoreManager.score += 1000;
      mysound.PlayOneShot (cash);
      st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
      yield return new WaitForSeconds (0.05f);
      st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
      yield return new WaitForSeconds (0.05f);
      count++;
    }
  }

  /// <summary>
  /// 10 × 1000 = 10000 in about 1 s.
  /// </summary>
  private IEnumerator money10000plus(){
    yield return new WaitForSeconds (1f);
    int count = 0;
    while (count < 10) {
      ScoreManager.score += 1000;
      mysound.PlayOneShot (cash);
      st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
      yield return new WaitForSeconds (0.05f);
      st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
      yield return new WaitForSeconds (0.05f);
      count++;
    }
  }
}

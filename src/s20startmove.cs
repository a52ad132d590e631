/*
 * Starts the opening traffic when the scene loads. The motorbike drives linearly to op0 in 3.5 s.
 * scar01 and scar02 start after 1.3 s and 1 s and accelerate over 8 s toward op1 and op2, the exit
 * points s20objchk also uses.
 */
using UnityEngine;

public class s20startmove : MonoBehaviour {

  GameObject mb;
  GameObject scar01;
  GameObject scar02;

  Vector3 op0 = new Vector3(138f, -0.2f, -20f);
  Vector3 op1 = new Vector3(-420f, 0f, 879f);
  Vector3 op2 = new Vector3(-390f, 0f, 893f);

  void Start () {
    mb = GameObject.Find ("motorbike");
    scar01 = GameObject.Find ("scar01");
    scar02 = GameObject.Find ("scar02");

    iTween.MoveTo(mb, iTween.Hash(
      "position", op0, "time", 3.5f, "delay", 0f,
      "easeType",iTween.EaseType.linear));

    iTween.MoveTo(scar01, iTween.Hash(
      "position", op1, "time", 8f, "delay", 1.3f,
      "easeType",iTween.EaseType.easeInQuad));
    iTween.MoveTo(scar02, iTween.Hash(
      "position", op2, "time", 8f, "delay", 1f,
      "easeType",iTween.EaseType.easeInQuad));

  }
}

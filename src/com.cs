/*
 * Polls the keyboard each frame and writes fixed values into static fields of s999objchk. Number
 * keys 1–8 and 0 and the letters q, w, e and r each set one C field to 2, and t sets OC to 22.
 * GetKeyDown is true only on the frame a key goes down, so holding a key does not keep rewriting.
 */
using UnityEngine;

public class com : MonoBehaviour {

	void Start () {
	
	}

	void Update () {
    if(Input.GetKeyDown("1")) {
      s999objchk.C1 = 2;
    }
    if(Input.GetKeyDown("2")) {
      s999objchk.C2 = 2;
    }
    if(Input.GetKeyDown("3")) {
      s999objchk.C3 = 2;
    }
    if(Input.GetKeyDown("4")) {
      s999objchk.C4 = 2;
    }
    if(Input.GetKeyDown("5")) {
      s999objchk.C5 = 2;
    }
    if(Input.GetKeyDown("6")) {
      s999objchk.C6 = 2;
    }
    if(Input.GetKeyDown("7")) {
      s999objchk.C7 = 2;
    }
    if(Input.GetKeyDown("8")) {
      s999objchk.C8 = 2;
    }
    if(Input.GetKeyDown("0")) {
      s999objchk.C10 = 2;
    }
    if(Input.GetKeyDown("q")) {
      s999objchk.C11 = 2;
    }
    if(Input.GetKeyDown("w")) {
      s999objchk.C12 = 2;
    }
    if(Input.GetKeyDown("e")) {
      s999objchk.C13 = 2;
    }
    if(Input.GetKeyDown("r")) {
      s999objchk.C14 = 2;
    }
    if(Input.GetKeyDown("t")) {
      s999objchk.OC = 22;
    }
  }
}

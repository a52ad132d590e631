/*
 * Drives eight point lights in two alternating sets, the odd-numbered lights and the even-numbered
 * lights. Start finds all eight by name and switches them off. Each public method starts a
 * coroutine that, on every cycle, turns the odd set on, waits, swaps to the even set, waits, and
 * then turns every light off. The three patterns differ only in their cycle counts and wait times.
 * Each call starts a separate coroutine, and nothing stops a running one, so calls made close
 * together interleave their writes to the same lights.
 */
using UnityEngine;
using System.Collections;

public class bulbcon : MonoBehaviour {

	GameObject light1;
	GameObject light2;
	GameObject light3;
	GameObject light4;
	GameObject light5;
	GameObject light6;
	GameObject light7;
	GameObject light8;

	/// <summary>
	/// The lookups must come before the lights are hidden, because GameObject.Find skips inactive
	/// objects.
	/// </summary>
	void Start(){

		light1 = GameObject.Find ("Pointlight1");
		light2 = GameObject.Find ("Pointlight2");
		light3 = GameObject.Find ("Pointlight3");
		light4 = GameObject.Find ("Pointlight4");
		light5 = GameObject.Find ("Pointlight5");
		light6 = GameObject.Find ("Pointlight6");
		light7 = GameObject.Find ("Pointlight7");
		light8 = GameObject.Find ("Pointlight8");

		light1.SetActive (false);
		light2.SetActive (false);
		light3.SetActive (false);
		light4.SetActive (false);
		light5.SetActive (false);
		light6.SetActive (false);
		light7.SetActive (false);
		light7.SetActive (false);
		light8.SetActive (false);
		
	}
	
    public void bulbcontrol(){
		// Starts a new blink run each time it is called; an earlier run keeps going alongside it.
		StartCoroutine (bulb1(1f));
	}
	
	IEnumerator bulb1(float duration){
		int count;
		count = 0;
		
		// 24 cycles of two 0.99 s waits each, about 47.5 s in all.
		while (count < 24) {
		
			light1.SetActive (true);
			light3.SetActive (true);
			light5.SetActive (true);
			light7.SetActive (true);
			light2.SetActive (false);
			light4.SetActive (false);
			light6.SetActive (false);
			light8.SetActive (false);
			yield return new WaitForSeconds(0.99f);
			// The odd set goes dark here and the even set goes dark at the end of the cycle, so at
			// most one set is lit at any moment.
			light1.SetActive (false);
			light3.SetActive (false);
			light5.SetActive (false);
			light7.SetActive (false);
			light2.SetActive (true);
			light4.SetActive (true);
			light6.SetActive (true);
			light8.SetActive (true);
			yield return new WaitForSeconds(0.99f);
			// Leaves all eight lights off, which is the state the lights are in after the last
			// cycle.
			light2.SetActive (false);
			light4.SetActive (false);
			light6.SetActive (false);
			light8.SetActive (false);
			count++;
			
		}
	}
	
	public void bulbcontrol2(){
		StartCoroutine (bulb2(1f));
	}
	
	IEnumerator bulb2(float duration){
		int count;
		count = 0;
		
		// 8 cycles of two 1.05 s waits each, 16.8 s in all.
		while (count < 8) {
		
			light1.SetActive (true);
			light3.SetActive (true);
			light5.SetActive (true);
			light7.SetActive (true);
			light2.SetActive (false);
			light4.SetActive (false);
			light6.SetActive (false);
			light8.SetActive (false);
			yield return new WaitForSeconds(1.05f);
			light1.SetActive (false);
			light3.SetActive (false);
			light5.SetActive (false);
			light7.SetActive (false);
			light2.SetActive (true);
			light4.SetActive (true);
			light6.SetActive (true);
			light8.SetActive (true);
			yield return new WaitForSeconds(1.05f);
			light2.SetActive (false);
			light4.SetActive (false);
			light6.SetActive (false);
			light8.SetActive (false);
			count++;
			
		}
	}
	
	public void bulbcontrol3(){
		StartCoroutine (bulb3(1f));
	}
	
	IEnumerator bulb3(float duration){
		int count;
		count = 0;
		
		// 10 cycles of two 0.2 s waits each, 4 s of fast blinking.
		while (count < 10) {
		
			light1.SetActive (true);
			light3.SetActive (true);
			light5.SetActive (true);
			light7.SetActive (true);
			light2.SetActive (false);
			light4.SetActive (false);
			light6.SetActive (false);
			light8.SetActive (false);
			yield return new WaitForSeconds(0.2f);
			light1.SetActive (false);
			light3.SetActive (false);
			light5.SetActive (false);
			light7.SetActive (false);
			light2.SetActive (true);
			light4.SetActive (true);
			light6.SetActive (true);
			light8.SetActive (true);
			yield return new WaitForSeconds(0.2f);
			light2.SetActive (false);
			light4.SetActive (false);
			light6.SetActive (false);
			light8.SetActive (false);
			count++;
			
		}
	}
}

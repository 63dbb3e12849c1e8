/*
 * Fills a row of twelve on-screen letter slots from button presses and grades each slot against an
 * expected letter. On every press the handler plays a click and finds the lowest-numbered slot
 * whose level1Control.fieldNTyped flag is still false. It writes the pressed letter into that
 * slot's Text and shows it, records in the static fieldNCorreto whether the letter equals
 * gabarito's expected character for that slot, and sets the typed flag so the next press moves one
 * slot on. The ten numbered handlers take their letter from gabarito.ButtonNLetra and also raise
 * level1Control.verificaLastTyped. clickButton_C writes a literal C, reaches only the first eight
 * slots and leaves that flag alone. Start has to run before any click so the AudioSource is
 * cached.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Keeps no typing progress of its own: which slots are filled lives in level1Control's static
/// typed flags, and the per-slot results live in this class's static Correto fields, so both
/// outlive any single instance and are shared by all of them.
/// </summary>
public class level1 : MonoBehaviour {

	/// <summary>
	/// Slot k shows the letter typed into position k. The handlers write only to the first untyped
	/// slot and switch its GameObject on, so each reference has to be assigned before use, or the
	/// first write to that slot throws.
	/// </summary>
	public Text field1, field2,field3, field4, field5, field6, field7, field8, field9, field10, field11, field12;

	/// <summary>
	/// fieldkCorreto holds whether the last letter written to slot k equals gabarito.charkCorreto.
	/// These fields are static, so this class never resets them between rounds; a slot that is
	/// never typed keeps its previous value, which is false by default.
	/// </summary>
	public static bool field1Correto, field2Correto, field3Correto, field4Correto, field5Correto, field6Correto, field7Correto, field8Correto, field9Correto, field10Correto, field11Correto, field12Correto;

	/// <summary>
	/// Clip passed to PlayOneShot as the first step of every handler, including presses that end up
	/// writing nothing.
	/// </summary>
	public AudioClip somButton;

	/// <summary>
	/// AudioSource on this same GameObject, looked up once in Start; it stays null until Start has
	/// run.
	/// </summary>
	private AudioSource sourceButton;

	// Use this for initialization
	void Start () {		
		// GetComponent returns null when the GameObject has no AudioSource, and then every handler
		// throws at its first line before touching any slot, so the component has to sit beside
		// this script.
		sourceButton = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Types the letter held in gabarito.Button1Letra into the next free slot. The else-if chain
	/// tests the typed flags from slot 1 upward and stops at the first false one, so one press
	/// fills at most one slot. If all twelve are already typed, no branch runs and only the sound
	/// and verificaLastTyped take effect.
	/// </summary>
	public void clickButtonSelected1(){
		// The click sounds before any slot check, so it plays even when the row is already full.
		sourceButton.PlayOneShot (somButton);


		// Worked case: with fields 1 to 3 typed and field4Typed false, the first three tests fail
		// and the fourth branch writes to field4. If an earlier flag is ever false again, that
		// earlier gap is filled first, not the slot after the last one written.
		if (!level1Control.field1Typed) {
			// ToString turns the button's letter into the Text content; the next test compares the
			// stored letter itself, not this displayed string.
			field1.text = gabarito.Button1Letra.ToString();
			// Switching the slot's GameObject on makes the letter visible; the call changes
			// nothing if the slot is already active.
			field1.gameObject.SetActive (true);
			// Each slot has its own expected character, so the same button can grade true in one
			// slot and false in another; slot 1 is graded against char1Correto.
			if (gabarito.Button1Letra == gabarito.char1Correto) {
				field1Correto = true;
			} else {
				// The explicit false overwrites any true left in the static flag by an earlier
				// fill of this same slot.
				field1Correto = false;
			}
			// Setting the flag is what moves the cursor: without it the next press would land in
			// field1 again and overwrite this letter.
			level1Control.field1Typed = true;
		} else if (!level1Control.field2Typed) {
			field2.text = gabarito.Button1Letra.ToString();
			field2.gameObject.SetActive (true);
			if (gabarito.Button1Letra == gabarito.char2Correto) {
				field2Correto = true;
			} else {
				field2Correto = false;
			}
			level1Control.field2Typed = true;
		} else if (!level1Control.field3Typed) {
			field3.text = gabarito.Button1Letra.ToString();
			field3.gameObject.SetActive (true);
			if (gabarito.Button1Letra == gabarito.char3Correto) {
				field3Correto = true;
			} else {
				field3Correto = false;
			}
			level1Control.field3Typed = true;
		} else if (!level1Control.field4Typed) {
			field4.text = gabarito.Button1Letra.ToString();
			field4.gameObject.SetActive (true);
			if (gabarito.Button1Letra == gabarito.char4Correto) {
				field4Correto = true;
			} else {
				field4Correto = false;
			}
			level1Control.field4Typed = true;
		} else if (!level1Control.field5Typed) {
			field5.text = gabarito.Button1Letra.ToString();
			field5.gameObject.SetActive (true);
			if (gabarito.Button1Letra == gabarito.char5Correto) {
				field5Correto = true;
			} else {
				field5Correto = false;
			} 
			level1Control.field5Typed = true;
		} else if (!level1Control.field6Typed) {
			field6.text = gabarito.Button1Letra.ToString();
			field6.gameObject.SetActive (true);
			if (gabarito.Button1Letra == gabarito.char6Correto) {
				field6Correto = true;
			} else {
				field6Correto = false;
			} 
			level1Control.field6Typed = true;
		} else if (!level1Control.field7Typed) {
			field7.text = gabarito.Button1Letra.ToString();
			field7.gameObject.SetActive (true);
			if (gabarito.Button1Letra == gabarito.char7Correto) {
				field7Correto = true;
			} else {
				field7Correto = false;
			} 
			level1Control.field7Typed = true;
		} else if (!level1Control.field8Typed) {
			field8.text = gabarito.Button1Letra.ToString();
			field8.gameObject.SetActive (true);
			if (gabarito.Button1Letra == gabarito.char8Correto) {
				field8Correto = true;
			} else {
				field8Correto = false;
			} 
			level1Control.field8Typed = true;
		} else if (!level1Control.field9Typed) {
			field9.text = gabarito.Button1Letra.ToString();
			field9.gameObject.SetActive (true);
			if (gabarito.Button1Letra == gabarito.char9Correto) {
				field9Correto = true;
			} else {
				field9Correto = false;
			} 
			level1Control.field9Typed = true;
		} else if (!level1Control.field10Typed) {
			field10.text = gabarito.Button1Letra.ToString();
			field10.gameObject.SetActive (true);
			if (gabarito.Button1Letra == gabarito.char10Correto) {
				field10Correto = true;
			} else {
				field10Correto = false;
			} 
			level1Control.field10Typed = true;
		} else if (!level1Control.field11Typed) {
			field11.text = gabarito.Button1Letra.ToString();
			field11.gameObject.SetActive (true);
			if (gabarito.Button1Letra == gabarito.char11Correto) {
				field11Correto = true;
			} else {
				field11Correto = false;
			} 
			level1Control.field11Typed = true;
		} else if (!level1Control.field12Typed) {
			field12.text = gabarito.Button1Letra.ToString();
			field12.gameObject.SetActive (true);
			if (gabarito.Button1Letra == gabarito.char12Correto) {
				field12Correto = true;
			} else {
				field12Correto = false;
			} 
			level1Control.field12Typed = true;
		}

		// Raised after every press of this button, including one on a full row where nothing was
		// written; this class only ever sets it and never clears it.
		level1Control.verificaLastTyped = true;
	}

	/// <summary>
	/// Same slot search and grading as clickButtonSelected1, with gabarito.Button2Letra as the
	/// letter. Example: with all twelve typed flags false, a first press writes Button2Letra into
	/// field1 and sets field1Correto from its comparison with char1Correto; a second press lands in
	/// field2.
	/// </summary>
	public void clickButtonSelected2(){
		sourceButton.PlayOneShot (somButton);


		if (!level1Control.field1Typed) {
			field1.text = gabarito.Button2Letra.ToString();
			field1.gameObject.SetActive (true);
			// The grade depends only on the two compared values. Later changes to field1's Text do
			// not affect field1Correto.
			if (gabarito.Button2Letra == gabarito.char1Correto) {
				field1Correto = true;
			} else {
				field1Correto = false;
			}
			level1Control.field1Typed = true;
		} else if (!level1Control.field2Typed) {
			field2.text = gabarito.Button2Letra.ToString();
			field2.gameObject.SetActive (true);
			if (gabarito.Button2Letra == gabarito.char2Correto) {
				field2Correto = true;
			} else {
				field2Correto = false;
			}
			level1Control.field2Typed = true;
		} else if (!level1Control.field3Typed) {
			field3.text = gabarito.Button2Letra.ToString();
			field3.gameObject.SetActive (true);
			if (gabarito.Button2Letra == gabarito.char3Correto) {
				field3Correto = true;
			} else {
				field3Correto = false;
			}
			level1Control.field3Typed = true;
		} else if (!level1Control.field4Typed) {
			field4.text = gabarito.Button2Letra.ToString();
			field4.gameObject.SetActive (true);
			if (gabarito.Button2Letra == gabarito.char4Correto) {
				field4Correto = true;
			} else {
				field4Correto = false;
			}
			level1Control.field4Typed = true;
		} else if (!level1Control.field5Typed) {
			field5.text = gabarito.Button2Letra.ToString();
			field5.gameObject.SetActive (true);
			if (gabarito.Button2Letra == gabarito.char5Correto) {
				field5Correto = true;
			} else {
				field5Correto = false;
			} 
			level1Control.field5Typed = true;
		} else if (!level1Control.field6Typed) {
			field6.text = gabarito.Button2Letra.ToString();
			field6.gameObject.SetActive (true);
			if (gabarito.Button2Letra == gabarito.char6Correto) {
				field6Correto = true;
			} else {
				field6Correto = false;
			} 
			level1Control.field6Typed = true;
		} else if (!level1Control.field7Typed) {
			field7.text = gabarito.Button2Letra.ToString();
			field7.gameObject.SetActive (true);
			if (gabarito.Button2Letra == gabarito.char7Correto) {
				field7Correto = true;
			} else {
				field7Correto = false;
			} 
			level1Control.field7Typed = true;
		} else if (!level1Control.field8Typed) {
			field8.text = gabarito.Button2Letra.ToString();
			field8.gameObject.SetActive (true);
			if (gabarito.Button2Letra == gabarito.char8Correto) {
				field8Correto = true;
			} else {
				field8Correto = false;
			} 
			level1Control.field8Typed = true;
		} else if (!level1Control.field9Typed) {
			field9.text = gabarito.Button2Letra.ToString();
			field9.gameObject.SetActive (true);
			if (gabarito.Button2Letra == gabarito.char9Correto) {
				field9Correto = true;
			} else {
				field9Correto = false;
			} 
			level1Control.field9Typed = true;
		} else if (!level1Control.field10Typed) {
			field10.text = gabarito.Button2Letra.ToString();
			field10.gameObject.SetActive (true);
			if (gabarito.Button2Letra == gabarito.char10Correto) {
				field10Correto = true;
			} else {
				field10Correto = false;
			} 
			level1Control.field10Typed = true;
		} else if (!level1Control.field11Typed) {
			field11.text = gabarito.Button2Letra.ToString();
			field11.gameObject.SetActive (true);
			if (gabarito.Button2Letra == gabarito.char11Correto) {
				field11Correto = true;
			} else {
				field11Correto = false;
			} 
			level1Control.field11Typed = true;
		} else if (!level1Control.field12Typed) {
			field12.text = gabarito.Button2Letra.ToString();
			field12.gameObject.SetActive (true);
			if (gabarito.Button2Letra == gabarito.char12Correto) {
				field12Correto = true;
			} else {
				field12Correto = false;
			} 
			level1Control.field12Typed = true;
		}

		level1Control.verificaLastTyped = true;
	}

	/// <summary>
	/// Button3Letra version of the slot filler. Example with a gap: if field1Typed through
	/// field6Typed are true and field7Typed is false, a press skips six branches, writes
	/// Button3Letra into field7, grades it against char7Correto and marks field7Typed.
	/// </summary>
	public void clickButtonSelected3(){
		sourceButton.PlayOneShot (somButton);


		if (!level1Control.field1Typed) {
			field1.text = gabarito.Button3Letra.ToString();
			field1.gameObject.SetActive (true);
			if (gabarito.Button3Letra == gabarito.char1Correto) {
				field1Correto = true;
			} else {
				field1Correto = false;
			}
			level1Control.field1Typed = true;
		} else if (!level1Control.field2Typed) {
			field2.text = gabarito.Button3Letra.ToString();
			field2.gameObject.SetActive (true);
			if (gabarito.Button3Letra == gabarito.char2Correto) {
				field2Correto = true;
			} else {
				field2Correto = false;
			}
			level1Control.field2Typed = true;
		} else if (!level1Control.field3Typed) {
			field3.text = gabarito.Button3Letra.ToString();
			field3.gameObject.SetActive (true);
			if (gabarito.Button3Letra == gabarito.char3Correto) {
				field3Correto = true;
			} else {
				field3Correto = false;
			}
			level1Control.field3Typed = true;
		} else if (!level1Control.field4Typed) {
			field4.text = gabarito.Button3Letra.ToString();
			field4.gameObject.SetActive (true);
			if (gabarito.Button3Letra == gabarito.char4Correto) {
				field4Correto = true;
			} else {
				field4Correto = false;
			}
			level1Control.field4Typed = true;
		} else if (!level1Control.field5Typed) {
			// Slots from 5 on repeat the same four steps; only the Text, the expected character
			// and the flags change with the index.
			field5.text = gabarito.Button3Letra.ToString();
			field5.gameObject.SetActive (true);
			if (gabarito.Button3Letra == gabarito.char5Correto) {
				field5Correto = true;
			} else {
				field5Correto = false;
			} 
			level1Control.field5Typed = true;
		} else if (!level1Control.field6Typed) {
			field6.text = gabarito.Button3Letra.ToString();
			field6.gameObject.SetActive (true);
			if (gabarito.Button3Letra == gabarito.char6Correto) {
				field6Correto = true;
			} else {
				field6Correto = false;
			} 
			level1Control.field6Typed = true;
		} else if (!level1Control.field7Typed) {
			field7.text = gabarito.Button3Letra.ToString();
			field7.gameObject.SetActive (true);
			if (gabarito.Button3Letra == gabarito.char7Correto) {
				field7Correto = true;
			} else {
				field7Correto = false;
			} 
			level1Control.field7Typed = true;
		} else if (!level1Control.field8Typed) {
			field8.text = gabarito.Button3Letra.ToString();
			field8.gameObject.SetActive (true);
			if (gabarito.Button3Letra == gabarito.char8Correto) {
				field8Correto = true;
			} else {
				field8Correto = false;
			} 
			level1Control.field8Typed = true;
		} else if (!level1Control.field9Typed) {
			field9.text = gabarito.Button3Letra.ToString();
			field9.gameObject.SetActive (true);
			if (gabarito.Button3Letra == gabarito.char9Correto) {
				field9Correto = true;
			} else {
				field9Correto = false;
			} 
			level1Control.field9Typed = true;
		} else if (!level1Control.field10Typed) {
			field10.text = gabarito.Button3Letra.ToString();
			field10.gameObject.SetActive (true);
			if (gabarito.Button3Letra == gabarito.char10Correto) {
				field10Correto = true;
			} else {
				field10Correto = false;
			} 
			level1Control.field10Typed = true;
		} else if (!level1Control.field11Typed) {
			field11.text = gabarito.Button3Letra.ToString();
			field11.gameObject.SetActive (true);
			if (gabarito.Button3Letra == gabarito.char11Correto) {
				field11Correto = true;
			} else {
				field11Correto = false;
			} 
			level1Control.field11Typed = true;
		} else if (!level1Control.field12Typed) {
			field12.text = gabarito.Button3Letra.ToString();
			field12.gameObject.SetActive (true);
			if (gabarito.Button3Letra == gabarito.char12Correto) {
				field12Correto = true;
			} else {
				field12Correto = false;
			} 
			level1Control.field12Typed = true;
		}

		level1Control.verificaLastTyped = true;
	}

	/// <summary>
	/// Button4Letra version. The letter is read from gabarito on each click, so if Button4Letra
	/// changes between presses, later presses type the new value. Letters already written stay as
	/// they were in the Texts and in the Correto flags.
	/// </summary>
	public void clickButtonSelected4(){
		sourceButton.PlayOneShot (somButton);


		if (!level1Control.field1Typed) {
			field1.text = gabarito.Button4Letra.ToString();
			field1.gameObject.SetActive (true);
			if (gabarito.Button4Letra == gabarito.char1Correto) {
				field1Correto = true;
			} else {
				field1Correto = false;
			}
			level1Control.field1Typed = true;
		} else if (!level1Control.field2Typed) {
			field2.text = gabarito.Button4Letra.ToString();
			field2.gameObject.SetActive (true);
			if (gabarito.Button4Letra == gabarito.char2Correto) {
				field2Correto = true;
			} else {
				field2Correto = false;
			}
			level1Control.field2Typed = true;
		} else if (!level1Control.field3Typed) {
			field3.text = gabarito.Button4Letra.ToString();
			field3.gameObject.SetActive (true);
			if (gabarito.Button4Letra == gabarito.char3Correto) {
				field3Correto = true;
			} else {
				field3Correto = false;
			}
			level1Control.field3Typed = true;
		} else if (!level1Control.field4Typed) {
			field4.text = gabarito.Button4Letra.ToString();
			field4.gameObject.SetActive (true);
			// If slot 4 is later filled again by another button, field4Correto is recomputed from
			// that button's letter and this result is discarded.
			if (gabarito.Button4Letra == gabarito.char4Correto) {
				field4Correto = true;
			} else {
				field4Correto = false;
			}
			level1Control.field4Typed = true;
		} else if (!level1Control.field5Typed) {
			field5.text = gabarito.Button4Letra.ToString();
			field5.gameObject.SetActive (true);
			if (gabarito.Button4Letra == gabarito.char5Correto) {
				field5Correto = true;
			} else {
				field5Correto = false;
			} 
			level1Control.field5Typed = true;
		} else if (!level1Control.field6Typed) {
			field6.text = gabarito.Button4Letra.ToString();
			field6.gameObject.SetActive (true);
			if (gabarito.Button4Letra == gabarito.char6Correto) {
				field6Correto = true;
			} else {
				field6Correto = false;
			} 
			level1Control.field6Typed = true;
		} else if (!level1Control.field7Typed) {
			field7.text = gabarito.Button4Letra.ToString();
			field7.gameObject.SetActive (true);
			if (gabarito.Button4Letra == gabarito.char7Correto) {
				field7Correto = true;
			} else {
				field7Correto = false;
			} 
			level1Control.field7Typed = true;
		} else if (!level1Control.field8Typed) {
			field8.text = gabarito.Button4Letra.ToString();
			field8.gameObject.SetActive (true);
			if (gabarito.Button4Letra == gabarito.char8Correto) {
				field8Correto = true;
			} else {
				field8Correto = false;
			} 
			level1Control.field8Typed = true;
		} else if (!level1Control.field9Typed) {
			field9.text = gabarito.Button4Letra.ToString();
			field9.gameObject.SetActive (true);
			if (gabarito.Button4Letra == gabarito.char9Correto) {
				field9Correto = true;
			} else {
				field9Correto = false;
			} 
			level1Control.field9Typed = true;
		} else if (!level1Control.field10Typed) {
			field10.text = gabarito.Button4Letra.ToString();
			field10.gameObject.SetActive (true);
			if (gabarito.Button4Letra == gabarito.char10Correto) {
				field10Correto = true;
			} else {
				field10Correto = false;
			} 
			level1Control.field10Typed = true;
		} else if (!level1Control.field11Typed) {
			field11.text = gabarito.Button4Letra.ToString();
			field11.gameObject.SetActive (true);
			if (gabarito.Button4Letra == gabarito.char11Correto) {
				field11Correto = true;
			} else {
				field11Correto = false;
			} 
			level1Control.field11Typed = true;
		} else if (!level1Control.field12Typed) {
			field12.text = gabarito.Button4Letra.ToString();
			field12.gameObject.SetActive (true);
			if (gabarito.Button4Letra == gabarito.char12Correto) {
				field12Correto = true;
			} else {
				field12Correto = false;
			} 
			level1Control.field12Typed = true;
		}

		level1Control.verificaLastTyped = true;
	}

	/// <summary>
	/// Button5Letra version. Filling the row takes twelve presses in any mix of the ten numbered
	/// buttons and the C button, with C reaching only slots 1 to 8. A thirteenth press of this
	/// handler changes no slot.
	/// </summary>
	public void clickButtonSelected5(){
		sourceButton.PlayOneShot (somButton);


		if (!level1Control.field1Typed) {
			field1.text = gabarito.Button5Letra.ToString();
			field1.gameObject.SetActive (true);
			if (gabarito.Button5Letra == gabarito.char1Correto) {
				field1Correto = true;
			} else {
				field1Correto = false;
			}
			level1Control.field1Typed = true;
		} else if (!level1Control.field2Typed) {
			field2.text = gabarito.Button5Letra.ToString();
			field2.gameObject.SetActive (true);
			if (gabarito.Button5Letra == gabarito.char2Correto) {
				field2Correto = true;
			} else {
				field2Correto = false;
			}
			level1Control.field2Typed = true;
		} else if (!level1Control.field3Typed) {
			field3.text = gabarito.Button5Letra.ToString();
			field3.gameObject.SetActive (true);
			if (gabarito.Button5Letra == gabarito.char3Correto) {
				field3Correto = true;
			} else {
				field3Correto = false;
			}
			level1Control.field3Typed = true;
		} else if (!level1Control.field4Typed) {
			field4.text = gabarito.Button5Letra.ToString();
			field4.gameObject.SetActive (true);
			if (gabarito.Button5Letra == gabarito.char4Correto) {
				field4Correto = true;
			} else {
				field4Correto = false;
			}
			level1Control.field4Typed = true;
		} else if (!level1Control.field5Typed) {
			// This branch is reached only when slots 1 to 4 are typed and slot 5 is not.
			field5.text = gabarito.Button5Letra.ToString();
			field5.gameObject.SetActive (true);
			if (gabarito.Button5Letra == gabarito.char5Correto) {
				field5Correto = true;
			} else {
				field5Correto = false;
			} 
			level1Control.field5Typed = true;
		} else if (!level1Control.field6Typed) {
			field6.text = gabarito.Button5Letra.ToString();
			field6.gameObject.SetActive (true);
			if (gabarito.Button5Letra == gabarito.char6Correto) {
				field6Correto = true;
			} else {
				field6Correto = false;
			} 
			level1Control.field6Typed = true;
		} else if (!level1Control.field7Typed) {
			field7.text = gabarito.Button5Letra.ToString();
			field7.gameObject.SetActive (true);
			if (gabarito.Button5Letra == gabarito.char7Correto) {
				field7Correto = true;
			} else {
				field7Correto = false;
			} 
			level1Control.field7Typed = true;
		} else if (!level1Control.field8Typed) {
			field8.text = gabarito.Button5Letra.ToString();
			field8.gameObject.SetActive (true);
			if (gabarito.Button5Letra == gabarito.char8Correto) {
				field8Correto = true;
			} else {
				field8Correto = false;
			} 
			level1Control.field8Typed = true;
		} else if (!level1Control.field9Typed) {
			field9.text = gabarito.Button5Letra.ToString();
			field9.gameObject.SetActive (true);
			if (gabarito.Button5Letra == gabarito.char9Correto) {
				field9Correto = true;
			} else {
				field9Correto = false;
			} 
			level1Control.field9Typed = true;
		} else if (!level1Control.field10Typed) {
			field10.text = gabarito.Button5Letra.ToString();
			field10.gameObject.SetActive (true);
			if (gabarito.Button5Letra == gabarito.char10Correto) {
				field10Correto = true;
			} else {
				field10Correto = false;
			} 
			level1Control.field10Typed = true;
		} else if (!level1Control.field11Typed) {
			field11.text = gabarito.Button5Letra.ToString();
			field11.gameObject.SetActive (true);
			if (gabarito.Button5Letra == gabarito.char11Correto) {
				field11Correto = true;
			} else {
				field11Correto = false;
			} 
			level1Control.field11Typed = true;
		} else if (!level1Control.field12Typed) {
			field12.text = gabarito.Button5Letra.ToString();
			field12.gameObject.SetActive (true);
			if (gabarito.Button5Letra == gabarito.char12Correto) {
				field12Correto = true;
			} else {
				field12Correto = false;
			} 
			level1Control.field12Typed = true;
		}

		level1Control.verificaLastTyped = true;
	}

	/// <summary>
	/// Button6Letra version. Grading here is per slot only; this class does not combine the twelve
	/// Correto flags into a verdict for the whole row.
	/// </summary>
	public void clickButtonSelected6(){
		sourceButton.PlayOneShot (somButton);


		if (!level1Control.field1Typed) {
			field1.text = gabarito.Button6Letra.ToString();
			field1.gameObject.SetActive (true);
			// If Button6Letra equals the expected letter for both slot 1 and slot 2, pressing this
			// button twice makes field1Correto and field2Correto both true.
			if (gabarito.Button6Letra == gabarito.char1Correto) {
				field1Correto = true;
			} else {
				field1Correto = false;
			}
			level1Control.field1Typed = true;
		} else if (!level1Control.field2Typed) {
			field2.text = gabarito.Button6Letra.ToString();
			field2.gameObject.SetActive (true);
			if (gabarito.Button6Letra == gabarito.char2Correto) {
				field2Correto = true;
			} else {
				field2Correto = false;
			}
			level1Control.field2Typed = true;
		} else if (!level1Control.field3Typed) {
			field3.text = gabarito.Button6Letra.ToString();
			field3.gameObject.SetActive (true);
			if (gabarito.Button6Letra == gabarito.char3Correto) {
				field3Correto = true;
			} else {
				field3Correto = false;
			}
			level1Control.field3Typed = true;
		} else if (!level1Control.field4Typed) {
			field4.text = gabarito.Button6Letra.ToString();
			field4.gameObject.SetActive (true);
			if (gabarito.Button6Letra == gabarito.char4Correto) {
				field4Correto = true;
			} else {
				field4Correto = false;
			}
			level1Control.field4Typed = true;
		} else if (!level1Control.field5Typed) {
			field5.text = gabarito.Button6Letra.ToString();
			field5.gameObject.SetActive (true);
			if (gabarito.Button6Letra == gabarito.char5Correto) {
				field5Correto = true;
			} else {
				field5Correto = false;
			} 
			level1Control.field5Typed = true;
		} else if (!level1Control.field6Typed) {
			field6.text = gabarito.Button6Letra.ToString();
			field6.gameObject.SetActive (true);
			if (gabarito.Button6Letra == gabarito.char6Correto) {
				field6Correto = true;
			} else {
				field6Correto = false;
			} 
			level1Control.field6Typed = true;
		} else if (!level1Control.field7Typed) {
			field7.text = gabarito.Button6Letra.ToString();
			field7.gameObject.SetActive (true);
			if (gabarito.Button6Letra == gabarito.char7Correto) {
				field7Correto = true;
			} else {
				field7Correto = false;
			} 
			level1Control.field7Typed = true;
		} else if (!level1Control.field8Typed) {
			field8.text = gabarito.Button6Letra.ToString();
			field8.gameObject.SetActive (true);
			if (gabarito.Button6Letra == gabarito.char8Correto) {
				field8Correto = true;
			} else {
				field8Correto = false;
			} 
			level1Control.field8Typed = true;
		} else if (!level1Control.field9Typed) {
			field9.text = gabarito.Button6Letra.ToString();
			field9.gameObject.SetActive (true);
			if (gabarito.Button6Letra == gabarito.char9Correto) {
				field9Correto = true;
			} else {
				field9Correto = false;
			} 
			level1Control.field9Typed = true;
		} else if (!level1Control.field10Typed) {
			field10.text = gabarito.Button6Letra.ToString();
			field10.gameObject.SetActive (true);
			if (gabarito.Button6Letra == gabarito.char10Correto) {
				field10Correto = true;
			} else {
				field10Correto = false;
			} 
			level1Control.field10Typed = true;
		} else if (!level1Control.field11Typed) {
			field11.text = gabarito.Button6Letra.ToString();
			field11.gameObject.SetActive (true);
			if (gabarito.Button6Letra == gabarito.char11Correto) {
				field11Correto = true;
			} else {
				field11Correto = false;
			} 
			level1Control.field11Typed = true;
		} else if (!level1Control.field12Typed) {
			field12.text = gabarito.Button6Letra.ToString();
			field12.gameObject.SetActive (true);
			if (gabarito.Button6Letra == gabarito.char12Correto) {
				field12Correto = true;
			} else {
				field12Correto = false;
			} 
			level1Control.field12Typed = true;
		}

		level1Control.verificaLastTyped = true;
	}
		
	/// <summary>
	/// Button7Letra version. Worked case for a miss: with slots 1 and 2 typed and Button7Letra
	/// different from char3Correto, a press shows Button7Letra in field3, sets field3Correto false
	/// and still marks field3Typed. This class never clears a typed flag, so the wrong letter stays
	/// in that slot as far as this code goes.
	/// </summary>
	public void clickButtonSelected7(){
		sourceButton.PlayOneShot (somButton);


		if (!level1Control.field1Typed) {
			field1.text = gabarito.Button7Letra.ToString();
			field1.gameObject.SetActive (true);
			if (gabarito.Button7Letra == gabarito.char1Correto) {
				field1Correto = true;
			} else {
				field1Correto = false;
			}
			level1Control.field1Typed = true;
		} else if (!level1Control.field2Typed) {
			field2.text = gabarito.Button7Letra.ToString();
			field2.gameObject.SetActive (true);
			if (gabarito.Button7Letra == gabarito.char2Correto) {
				field2Correto = true;
			} else {
				field2Correto = false;
			}
			level1Control.field2Typed = true;
		} else if (!level1Control.field3Typed) {
			field3.text = gabarito.Button7Letra.ToString();
			field3.gameObject.SetActive (true);
			if (gabarito.Button7Letra == gabarito.char3Correto) {
				field3Correto = true;
			} else {
				field3Correto = false;
			}
			level1Control.field3Typed = true;
		} else if (!level1Control.field4Typed) {
			field4.text = gabarito.Button7Letra.ToString();
			field4.gameObject.SetActive (true);
			if (gabarito.Button7Letra == gabarito.char4Correto) {
				field4Correto = true;
			} else {
				field4Correto = false;
			}
			level1Control.field4Typed = true;
		} else if (!level1Control.field5Typed) {
			field5.text = gabarito.Button7Letra.ToString();
			field5.gameObject.SetActive (true);
			if (gabarito.Button7Letra == gabarito.char5Correto) {
				field5Correto = true;
			} else {
				field5Correto = false;
			} 
			level1Control.field5Typed = true;
		} else if (!level1Control.field6Typed) {
			field6.text = gabarito.Button7Letra.ToString();
			field6.gameObject.SetActive (true);
			if (gabarito.Button7Letra == gabarito.char6Correto) {
				field6Correto = true;
			} else {
				field6Correto = false;
			} 
			level1Control.field6Typed = true;
		} else if (!level1Control.field7Typed) {
			field7.text = gabarito.Button7Letra.ToString();
			field7.gameObject.SetActive (true);
			if (gabarito.Button7Letra == gabarito.char7Correto) {
				field7Correto = true;
			} else {
				field7Correto = false;
			} 
			level1Control.field7Typed = true;
		} else if (!level1Control.field8Typed) {
			field8.text = gabarito.Button7Letra.ToString();
			field8.gameObject.SetActive (true);
			if (gabarito.Button7Letra == gabarito.char8Correto) {
				field8Correto = true;
			} else {
				field8Correto = false;
			} 
			level1Control.field8Typed = true;
		} else if (!level1Control.field9Typed) {
			field9.text = gabarito.Button7Letra.ToString();
			field9.gameObject.SetActive (true);
			if (gabarito.Button7Letra == gabarito.char9Correto) {
				field9Correto = true;
			} else {
				field9Correto = false;
			} 
			level1Control.field9Typed = true;
		} else if (!level1Control.field10Typed) {
			field10.text = gabarito.Button7Letra.ToString();
			field10.gameObject.SetActive (true);
			if (gabarito.Button7Letra == gabarito.char10Correto) {
				field10Correto = true;
			} else {
				field10Correto = false;
			} 
			level1Control.field10Typed = true;
		} else if (!level1Control.field11Typed) {
			field11.text = gabarito.Button7Letra.ToString();
			field11.gameObject.SetActive (true);
			if (gabarito.Button7Letra == gabarito.char11Correto) {
				field11Correto = true;
			} else {
				field11Correto = false;
			} 
			level1Control.field11Typed = true;
		} else if (!level1Control.field12Typed) {
			field12.text = gabarito.Button7Letra.ToString();
			field12.gameObject.SetActive (true);
			if (gabarito.Button7Letra == gabarito.char12Correto) {
				field12Correto = true;
			} else {
				field12Correto = false;
			} 
			level1Control.field12Typed = true;
		}

		level1Control.verificaLastTyped = true;
	}

	/// <summary>
	/// Button8Letra version. Compared with the other numbered handlers, only the source letter
	/// differs. The target slot depends solely on which typed flags are set, never on which button
	/// was pressed.
	/// </summary>
	public void clickButtonSelected8(){
		sourceButton.PlayOneShot (somButton);


		if (!level1Control.field1Typed) {
			field1.text = gabarito.Button8Letra.ToString();
			field1.gameObject.SetActive (true);
			if (gabarito.Button8Letra == gabarito.char1Correto) {
				field1Correto = true;
			} else {
				field1Correto = false;
			}
			level1Control.field1Typed = true;
		} else if (!level1Control.field2Typed) {
			field2.text = gabarito.Button8Letra.ToString();
			field2.gameObject.SetActive (true);
			if (gabarito.Button8Letra == gabarito.char2Correto) {
				field2Correto = true;
			} else {
				field2Correto = false;
			}
			level1Control.field2Typed = true;
		} else if (!level1Control.field3Typed) {
			field3.text = gabarito.Button8Letra.ToString();
			field3.gameObject.SetActive (true);
			if (gabarito.Button8Letra == gabarito.char3Correto) {
				field3Correto = true;
			} else {
				field3Correto = false;
			}
			level1Control.field3Typed = true;
		} else if (!level1Control.field4Typed) {
			field4.text = gabarito.Button8Letra.ToString();
			field4.gameObject.SetActive (true);
			if (gabarito.Button8Letra == gabarito.char4Correto) {
				field4Correto = true;
			} else {
				field4Correto = false;
			}
			level1Control.field4Typed = true;
		} else if (!level1Control.field5Typed) {
			field5.text = gabarito.Button8Letra.ToString();
			field5.gameObject.SetActive (true);
			if (gabarito.Button8Letra == gabarito.char5Correto) {
				field5Correto = true;
			} else {
				field5Correto = false;
			} 
			level1Control.field5Typed = true;
		} else if (!level1Control.field6Typed) {
			field6.text = gabarito.Button8Letra.ToString();
			field6.gameObject.SetActive (true);
			if (gabarito.Button8Letra == gabarito.char6Correto) {
				field6Correto = true;
			} else {
				field6Correto = false;
			} 
			level1Control.field6Typed = true;
		} else if (!level1Control.field7Typed) {
			field7.text = gabarito.Button8Letra.ToString();
			field7.gameObject.SetActive (true);
			if (gabarito.Button8Letra == gabarito.char7Correto) {
				field7Correto = true;
			} else {
				field7Correto = false;
			} 
			level1Control.field7Typed = true;
		} else if (!level1Control.field8Typed) {
			// Slot 8 is the last one clickButton_C can reach; from slot 9 on, only the numbered
			// handlers write.
			field8.text = gabarito.Button8Letra.ToString();
			field8.gameObject.SetActive (true);
			if (gabarito.Button8Letra == gabarito.char8Correto) {
				field8Correto = true;
			} else {
				field8Correto = false;
			} 
			level1Control.field8Typed = true;
		} else if (!level1Control.field9Typed) {
			field9.text = gabarito.Button8Letra.ToString();
			field9.gameObject.SetActive (true);
			if (gabarito.Button8Letra == gabarito.char9Correto) {
				field9Correto = true;
			} else {
				field9Correto = false;
			} 
			level1Control.field9Typed = true;
		} else if (!level1Control.field10Typed) {
			field10.text = gabarito.Button8Letra.ToString();
			field10.gameObject.SetActive (true);
			if (gabarito.Button8Letra == gabarito.char10Correto) {
				field10Correto = true;
			} else {
				field10Correto = false;
			} 
			level1Control.field10Typed = true;
		} else if (!level1Control.field11Typed) {
			field11.text = gabarito.Button8Letra.ToString();
			field11.gameObject.SetActive (true);
			if (gabarito.Button8Letra == gabarito.char11Correto) {
				field11Correto = true;
			} else {
				field11Correto = false;
			} 
			level1Control.field11Typed = true;
		} else if (!level1Control.field12Typed) {
			field12.text = gabarito.Button8Letra.ToString();
			field12.gameObject.SetActive (true);
			if (gabarito.Button8Letra == gabarito.char12Correto) {
				field12Correto = true;
			} else {
				field12Correto = false;
			} 
			level1Control.field12Typed = true;
		}

		level1Control.verificaLastTyped = true;
	}
		
	/// <summary>
	/// Button9Letra version. Example near the end: with slots 1 to 11 typed, a press fills field12
	/// and sets field12Typed. After that, this and every other numbered handler only play the click
	/// and raise verificaLastTyped.
	/// </summary>
	public void clickButtonSelected9(){
		sourceButton.PlayOneShot (somButton);


		if (!level1Control.field1Typed) {
			field1.text = gabarito.Button9Letra.ToString();
			field1.gameObject.SetActive (true);
			if (gabarito.Button9Letra == gabarito.char1Correto) {
				field1Correto = true;
			} else {
				field1Correto = false;
			}
			level1Control.field1Typed = true;
		} else if (!level1Control.field2Typed) {
			field2.text = gabarito.Button9Letra.ToString();
			field2.gameObject.SetActive (true);
			if (gabarito.Button9Letra == gabarito.char2Correto) {
				field2Correto = true;
			} else {
				field2Correto = false;
			}
			level1Control.field2Typed = true;
		} else if (!level1Control.field3Typed) {
			field3.text = gabarito.Button9Letra.ToString();
			field3.gameObject.SetActive (true);
			if (gabarito.Button9Letra == gabarito.char3Correto) {
				field3Correto = true;
			} else {
				field3Correto = false;
			}
			level1Control.field3Typed = true;
		} else if (!level1Control.field4Typed) {
			field4.text = gabarito.Button9Letra.ToString();
			field4.gameObject.SetActive (true);
			if (gabarito.Button9Letra == gabarito.char4Correto) {
				field4Correto = true;
			} else {
				field4Correto = false;
			}
			level1Control.field4Typed = true;
		} else if (!level1Control.field5Typed) {
			field5.text = gabarito.Button9Letra.ToString();
			field5.gameObject.SetActive (true);
			if (gabarito.Button9Letra == gabarito.char5Correto) {
				field5Correto = true;
			} else {
				field5Correto = false;
			} 
			level1Control.field5Typed = true;
		} else if (!level1Control.field6Typed) {
			field6.text = gabarito.Button9Letra.ToString();
			field6.gameObject.SetActive (true);
			if (gabarito.Button9Letra == gabarito.char6Correto) {
				field6Correto = true;
			} else {
				field6Correto = false;
			} 
			level1Control.field6Typed = true;
		} else if (!level1Control.field7Typed) {
			field7.text = gabarito.Button9Letra.ToString();
			field7.gameObject.SetActive (true);
			if (gabarito.Button9Letra == gabarito.char7Correto) {
				field7Correto = true;
			} else {
				field7Correto = false;
			} 
			level1Control.field7Typed = true;
		} else if (!level1Control.field8Typed) {
			field8.text = gabarito.Button9Letra.ToString();
			field8.gameObject.SetActive (true);
			if (gabarito.Button9Letra == gabarito.char8Correto) {
				field8Correto = true;
			} else {
				field8Correto = false;
			} 
			level1Control.field8Typed = true;
		} else if (!level1Control.field9Typed) {
			field9.text = gabarito.Button9Letra.ToString();
			field9.gameObject.SetActive (true);
			// Slot 9 is the first slot the C handler never writes, so its grade can only come from
			// a numbered button's letter.
			if (gabarito.Button9Letra == gabarito.char9Correto) {
				field9Correto = true;
			} else {
				field9Correto = false;
			} 
			level1Control.field9Typed = true;
		} else if (!level1Control.field10Typed) {
			field10.text = gabarito.Button9Letra.ToString();
			field10.gameObject.SetActive (true);
			if (gabarito.Button9Letra == gabarito.char10Correto) {
				field10Correto = true;
			} else {
				field10Correto = false;
			} 
			level1Control.field10Typed = true;
		} else if (!level1Control.field11Typed) {
			field11.text = gabarito.Button9Letra.ToString();
			field11.gameObject.SetActive (true);
			if (gabarito.Button9Letra == gabarito.char11Correto) {
				field11Correto = true;
			} else {
				field11Correto = false;
			} 
			level1Control.field11Typed = true;
		} else if (!level1Control.field12Typed) {
			field12.text = gabarito.Button9Letra.ToString();
			field12.gameObject.SetActive (true);
			if (gabarito.Button9Letra == gabarito.char12Correto) {
				field12Correto = true;
			} else {
				field12Correto = false;
			} 
			level1Control.field12Typed = true;
		}

		level1Control.verificaLastTyped = true;
	}

	/// <summary>
	/// Button10Letra version, and the last of the numbered handlers. It has the same structure as
	/// the other nine, so a change to the slot logic has to be repeated in all ten and, for slots 1
	/// to 8, in clickButton_C.
	/// </summary>
	public void clickButtonSelected10(){
		sourceButton.PlayOneShot (somButton);


		if (!level1Control.field1Typed) {
			field1.text = gabarito.Button10Letra.ToString();
			field1.gameObject.SetActive (true);
			if (gabarito.Button10Letra == gabarito.char1Correto) {
				field1Correto = true;
			} else {
				field1Correto = false;
			}
			level1Control.field1Typed = true;
		} else if (!level1Control.field2Typed) {
			field2.text = gabarito.Button10Letra.ToString();
			field2.gameObject.SetActive (true);
			if (gabarito.Button10Letra == gabarito.char2Correto) {
				field2Correto = true;
			} else {
				field2Correto = false;
			}
			level1Control.field2Typed = true;
		} else if (!level1Control.field3Typed) {
			field3.text = gabarito.Button10Letra.ToString();
			field3.gameObject.SetActive (true);
			if (gabarito.Button10Letra == gabarito.char3Correto) {
				field3Correto = true;
			} else {
				field3Correto = false;
			}
			level1Control.field3Typed = true;
		} else if (!level1Control.field4Typed) {
			field4.text = gabarito.Button10Letra.ToString();
			field4.gameObject.SetActive (true);
			if (gabarito.Button10Letra == gabarito.char4Correto) {
				field4Correto = true;
			} else {
				field4Correto = false;
			}
			level1Control.field4Typed = true;
		} else if (!level1Control.field5Typed) {
			field5.text = gabarito.Button10Letra.ToString();
			field5.gameObject.SetActive (true);
			if (gabarito.Button10Letra == gabarito.char5Correto) {
				field5Correto = true;
			} else {
				field5Correto = false;
			} 
			level1Control.field5Typed = true;
		} else if (!level1Control.field6Typed) {
			field6.text = gabarito.Button10Letra.ToString();
			field6.gameObject.SetActive (true);
			if (gabarito.Button10Letra == gabarito.char6Correto) {
				field6Correto = true;
			} else {
				field6Correto = false;
			} 
			level1Control.field6Typed = true;
		} else if (!level1Control.field7Typed) {
			field7.text = gabarito.Button10Letra.ToString();
			field7.gameObject.SetActive (true);
			if (gabarito.Button10Letra == gabarito.char7Correto) {
				field7Correto = true;
			} else {
				field7Correto = false;
			} 
			level1Control.field7Typed = true;
		} else if (!level1Control.field8Typed) {
			field8.text = gabarito.Button10Letra.ToString();
			field8.gameObject.SetActive (true);
			if (gabarito.Button10Letra == gabarito.char8Correto) {
				field8Correto = true;
			} else {
				field8Correto = false;
			} 
			level1Control.field8Typed = true;
		} else if (!level1Control.field9Typed) {
			field9.text = gabarito.Button10Letra.ToString();
			field9.gameObject.SetActive (true);
			if (gabarito.Button10Letra == gabarito.char9Correto) {
				field9Correto = true;
			} else {
				field9Correto = false;
			} 
			level1Control.field9Typed = true;
		} else if (!level1Control.field10Typed) {
			field10.text = gabarito.Button10Letra.ToString();
			field10.gameObject.SetActive (true);
			if (gabarito.Button10Letra == gabarito.char10Correto) {
				field10Correto = true;
			} else {
				field10Correto = false;
			} 
			level1Control.field10Typed = true;
		} else if (!level1Control.field11Typed) {
			field11.text = gabarito.Button10Letra.ToString();
			field11.gameObject.SetActive (true);
			if (gabarito.Button10Letra == gabarito.char11Correto) {
				field11Correto = true;
			} else {
				field11Correto = false;
			} 
			level1Control.field11Typed = true;
		} else if (!level1Control.field12Typed) {
			// Final branch: no slot exists after 12, so on a full row control passes over this
			// test without writing.
			field12.text = gabarito.Button10Letra.ToString();
			field12.gameObject.SetActive (true);
			if (gabarito.Button10Letra == gabarito.char12Correto) {
				field12Correto = true;
			} else {
				field12Correto = false;
			} 
			level1Control.field12Typed = true;
		}

		// Set after the chain, as in the other numbered handlers; clickButton_C leaves this flag
		// unchanged.
		level1Control.verificaLastTyped = true;
	}

	/// <summary>
	/// This handler writes a fixed letter C, not a gabarito value, and records the slot as correct
	/// when gabarito expects C there.
	/// </summary>
	public void clickButton_C(){
		// Plays the same click as the numbered handlers before any slot is chosen, so a press on
		// slots 1 to 8 all typed still makes a sound.
		sourceButton.PlayOneShot (somButton);

		// Only eight branches here. With slots 1 to 8 typed, a press changes nothing even if later
		// slots are still empty, and unlike the ten numbered handlers this one never touches
		// level1Control.verificaLastTyped.
		if (!level1Control.field1Typed) {
			field1.text = "C";
			field1.gameObject.SetActive (true);
			// The expected character is compared with the literal "C" rather than with a gabarito
			// button letter. The slot shows C either way, and the flag records whether that was
			// the expected letter.
			field1Correto = gabarito.char1Correto == "C";
			// Marking the slot sends the next press, from this handler or a numbered one, on to
			// slot 2.
			level1Control.field1Typed = true;
		} else if (!level1Control.field2Typed) {
			field2.text = "C";
			field2.gameObject.SetActive (true);
			field2Correto = gabarito.char2Correto == "C";
			level1Control.field2Typed = true;
		} else if (!level1Control.field3Typed) {
			field3.text = "C";
			field3.gameObject.SetActive (true);
			field3Correto = gabarito.char3Correto == "C";
			level1Control.field3Typed = true;
		} else if (!level1Control.field4Typed) {
			field4.text = "C";
			field4.gameObject.SetActive (true);
			field4Correto = gabarito.char4Correto == "C";
			level1Control.field4Typed = true;
		} else if (!level1Control.field5Typed) {
			field5.text = "C";
			field5.gameObject.SetActive (true);
			field5Correto = gabarito.char5Correto == "C";
			level1Control.field5Typed = true;
		} else if (!level1Control.field6Typed) {
			field6.text = "C";
			field6.gameObject.SetActive (true);
			field6Correto = gabarito.char6Correto == "C";
			level1Control.field6Typed = true;
		} else if (!level1Control.field7Typed) {
			field7.text = "C";
			field7.gameObject.SetActive (true);
			field7Correto = gabarito.char7Correto == "C";
			level1Control.field7Typed = true;
		} else if (!level1Control.field8Typed) {
			field8.text = "C";
			field8.gameObject.SetActive (true);
			field8Correto = gabarito.char8Correto == "C";
			// The typed flag set here sends the next numbered press to slot 9, which this handler
			// never fills.
			level1Control.field8Typed = true;
		}
	}
}

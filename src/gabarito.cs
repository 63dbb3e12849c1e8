/*
 * Loads one level's puzzle data on request. While the static flag liberarGabarito is true, Update
 * reads GameModeControlllerNEW.levelAtual and runs the matching level block. That block writes the
 * answer length, the twelve answer-letter slots, the ten letter-button labels and five UI texts,
 * and then the flag is cleared. The answer data sits in public static fields, so it can be read
 * without a reference to this component; the five Text references are per-instance serialized
 * fields that can be wired in the inspector. The order is: set levelAtual first, then set
 * liberarGabarito to true, and the copy happens on this component's next Update.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Runs as a Unity component, so it must be on an active, enabled GameObject for Update to run; a
/// request made while it is disabled waits until it is enabled again.
/// </summary>
public class gabarito : MonoBehaviour
{
    /// <summary>
    /// One-shot request flag: set true from outside to load the current level, reset to false by
    /// Update after the level checks. Because it is static, every instance of this component shares
    /// it, and whichever instance updates first in a frame does the load and clears it for the
    /// rest.
    /// </summary>
    public static bool liberarGabarito;
    /// <summary>
    /// Letter count of the current answer: 5 to 12 for levels 1 to 20 and 0 for the 9999 case. In
    /// every block it equals the number of non-empty charNCorreto slots.
    /// </summary>
    public static int numeroDeCharsResposta;

    /// <summary>
    /// Twelve answer slots, read left to right. A shorter answer leaves unused slots as empty
    /// strings before and after the word. For example, a 5-letter answer fills slots 5 to 9, with 4
    /// empty slots before it and 3 after. Each filled slot holds one upper-case letter.
    /// </summary>
    public static string char1Correto;
    public static string char2Correto;
    public static string char3Correto;
    public static string char4Correto;
    public static string char5Correto;
    public static string char6Correto;
    public static string char7Correto;
    public static string char8Correto;
    public static string char9Correto;
    public static string char10Correto;
    public static string char11Correto;
    public static string char12Correto;

    public static int char1CorretoINT;
    public static int char2CorretoINT;
    public static int char3CorretoINT;
    public static int char4CorretoINT;
    public static int char5CorretoINT;
    public static int char6CorretoINT;
    public static int char7CorretoINT;
    public static int char8CorretoINT;
    public static int char9CorretoINT;
    public static int char10CorretoINT;
    public static int char11CorretoINT;
    public static int char12CorretoINT;

    /// <summary>
    /// Labels for ten letter buttons. In every level block the ten letters include each distinct
    /// letter of the answer at least once, and the rest are distractors. A letter that repeats in
    /// the answer, such as the two O's of level 1, still appears on only one button there.
    /// </summary>
    public static string Button1Letra;
    public static string Button2Letra;
    public static string Button3Letra;
    public static string Button4Letra;
    public static string Button5Letra;
    public static string Button6Letra;
    public static string Button7Letra;
    public static string Button8Letra;
    public static string Button9Letra;
    public static string Button10Letra;

    /// <summary>
    /// Targets for the level caption and the question text; each load overwrites both, so text put
    /// on them elsewhere is replaced at the next load.
    /// </summary>
    public Text textoLevelAtual;
    public Text textoQuestaoAtual;
    /// <summary>
    /// Three hint lines. Each block writes a full string that already starts with its "TipN:"
    /// prefix.
    /// </summary>
    public Text tip1;
    public Text tip2;
    public Text tip3;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Polled every frame. Nothing happens until the flag is raised, so an idle frame costs one
        // boolean test.
        if(liberarGabarito == true)
        {
            // Each level is a separate if, not else-if; because levelAtual holds one value, at
            // most one block matches. A value with no block (0, 21, a negative number) writes
            // nothing, but the flag is still cleared at the end, so the previous level's data
            // stays in place.
            if(GameModeControlllerNEW.levelAtual == 1)
            {
                // MonoBehaviour.print writes to the Unity console. Blocks for levels 1 to 8 log a
                // message, and blocks from level 9 on do not.
                print("gabarito sendo executado");

                // Level 1: the answer ROBOT has 5 letters.
                numeroDeCharsResposta = 5;

                // Four empty slots, then the five letters in slots 5 to 9, then three empty slots.
                // Every slot is reassigned, so no letter from a longer previous answer survives.
                char1Correto = "";
                char2Correto = "";
                char3Correto = "";
                char4Correto = "";
                // Slots are strings, so an unused slot is the empty string rather than a character
                // value.
                char5Correto = "R";
                char6Correto = "O";
                char7Correto = "B";
                char8Correto = "O";
                char9Correto = "T";
                char10Correto = "";
                char11Correto = "";
                char12Correto = "";

                // R, O, B and T come from the answer and the other six letters are distractors. O
                // appears twice in the answer but has a single button.
                Button1Letra = "O";
                Button2Letra = "L";
                Button3Letra = "U";
                Button4Letra = "R";
                Button5Letra = "S";
                Button6Letra = "T";
                Button7Letra = "A";
                Button8Letra = "B";
                Button9Letra = "E";
                Button10Letra = "I";

                // These writes dereference the serialized Text fields. If one is unassigned, Unity
                // throws here and the flag reset at the end is never reached, so the whole block
                // runs and fails again on every frame.
                textoLevelAtual.text = "LEVEL 01";
                textoQuestaoAtual.text = "Part of the Origin of the Name of Roblox";
                tip1.text = "Tip1: It's something inorganic";
                tip2.text = "Tip2: Optimus Prime likes this name";
                tip3.text = "Tip3: Something that will evolve a lot in the future";
            }

            // Level 2: a 5-letter answer, laid out like level 1 in slots 5 to 9.
            if (GameModeControlllerNEW.levelAtual == 2)
            {
                print("gabarito sendo executado2");

                numeroDeCharsResposta = 5;

                char1Correto = "";
                char2Correto = "";
                char3Correto = "";
                char4Correto = "";
                char5Correto = "D";
                char6Correto = "A";
                char7Correto = "V";
                char8Correto = "I";
                char9Correto = "D";
                char10Correto = "";
                char11Correto = "";
                char12Correto = "";

                Button1Letra = "O";
                Button2Letra = "L";
                Button3Letra = "U";
                Button4Letra = "C";
                Button5Letra = "S";
                Button6Letra = "A";
                Button7Letra = "D";
                Button8Letra = "V";
                Button9Letra = "E";
                Button10Letra = "I";

                textoLevelAtual.text = "LEVEL 02";
                textoQuestaoAtual.text = "Name of one of the creators";
                tip1.text = "Tip1: Solomon's father likes that name.";
                tip2.text = "Tip2: Erik's friend.";
                tip3.text = "Tip3: Similar to the name of the young man who defeated golias the giant";
            }

            // Level 3: the longest case, 12 letters, so all twelve slots are filled and none is
            // empty.
            if (GameModeControlllerNEW.levelAtual == 3)
            {
                print("gabarito sendo executado3");

                numeroDeCharsResposta = 12;

                // No leading blanks here: the word starts at slot 1.
                char1Correto = "R";
                char2Correto = "O";
                char3Correto = "B";
                char4Correto = "L";
                char5Correto = "O";
                char6Correto = "X";
                char7Correto = "P";
                char8Correto = "O";
                char9Correto = "I";
                char10Correto = "N";
                char11Correto = "T";
                char12Correto = "S";

                // The answer has exactly ten distinct letters, so all ten buttons are answer
                // letters and there are no distractors.
                Button1Letra = "O";
                Button2Letra = "L";
                Button3Letra = "N";
                Button4Letra = "B";
                Button5Letra = "S";
                Button6Letra = "X";
                Button7Letra = "T";
                Button8Letra = "P";
                Button9Letra = "R";
                Button10Letra = "I";

                textoLevelAtual.text = "LEVEL 03";
                textoQuestaoAtual.text = "Farmer name of the game Coins";
                tip1.text = "Tip1: Think of the name of the game";
                tip2.text = "Tip2: Think about punctuation";
                tip3.text = "Tip3: Try joining Tips 1 and Tip 2";
            }

            // Level 4: 5 letters in slots 5 to 9.
            if (GameModeControlllerNEW.levelAtual == 4)
            {
                print("gabarito sendo executado4");

                numeroDeCharsResposta= 5;

                char1Correto = "";
                char2Correto = "";
                char3Correto = "";
                char4Correto = "";
                char5Correto = "R";
                char6Correto = "O";
                char7Correto = "B";
                char8Correto = "U";
                char9Correto = "X";
                char10Correto = "";
                char11Correto = "";
                char12Correto = "";

                // This set differs from level 3 only in the tenth label, which is U here instead
                // of I.
                Button1Letra = "O";
                Button2Letra = "L";
                Button3Letra = "N";
                Button4Letra = "B";
                Button5Letra = "S";
                Button6Letra = "X";
                Button7Letra = "T";
                Button8Letra = "P";
                Button9Letra = "R";
                Button10Letra = "U";

                textoLevelAtual.text = "LEVEL 04";
                textoQuestaoAtual.text = "Current name of the game coins";
                tip1.text = "Tip1: Think about robots";
                tip2.text = "Tip2: Think of the name of the game";
                tip3.text = "Tip3: Try joining Tips 1 and Tip 2";
            }

            // Level 5: 8 letters. Of the twelve slots, 4 are spare: 2 empty before, the word in
            // slots 3 to 10, and 2 empty after.
            if (GameModeControlllerNEW.levelAtual == 5)
            {
                print("gabarito sendo executado5");

                numeroDeCharsResposta = 8;

                // Slots 1 and 2 are cleared because the previous level may have filled them.
                char1Correto = "";
                char2Correto = "";
                char3Correto = "C";
                char4Correto = "R";
                char5Correto = "A";
                char6Correto = "F";
                char7Correto = "T";
                char8Correto = "I";
                char9Correto = "N";
                char10Correto = "G";
                char11Correto = "";
                char12Correto = "";

                // The eight distinct answer letters take eight buttons; B and S are distractors.
                Button1Letra = "I";
                Button2Letra = "F";
                Button3Letra = "N";
                Button4Letra = "B";
                Button5Letra = "S";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "G";
                Button9Letra = "R";
                Button10Letra = "C";

                textoLevelAtual.text = "LEVEL 05";
                textoQuestaoAtual.text = "Something you can do in the game";
                tip1.text = "Tip1: Also used in minecraft";
                tip2.text = "Tip2: Think at the end of the name of the game of Tips 1";
                tip3.text = "Tip3: When you are creating something";
            }

            // Level 6: 7 letters, so 5 slots are spare, 3 before and 2 after, putting the word in
            // slots 4 to 10.
            if (GameModeControlllerNEW.levelAtual == 6)
            {
                print("gabarito sendo executado6");

                numeroDeCharsResposta = 7;

                char1Correto = "";
                char2Correto = "";
                char3Correto = "";
                char4Correto = "B";
                char5Correto = "L";
                char6Correto = "O";
                char7Correto = "X";
                char8Correto = "C";
                char9Correto = "O";
                char10Correto = "N";
                char11Correto = "";
                char12Correto = "";

                // The six distinct answer letters B, L, O, X, C and N take six buttons, and I, S,
                // A and T are distractors. O occurs twice in the answer.
                Button1Letra = "I";
                Button2Letra = "O";
                Button3Letra = "N";
                Button4Letra = "L";
                Button5Letra = "S";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "X";
                Button9Letra = "B";
                Button10Letra = "C";

                textoLevelAtual.text = "LEVEL 06";
                textoQuestaoAtual.text = "Roblox conference name";
                tip1.text = "Tip1: The answer is in the question";
                tip2.text = "Tip2: Try using the last 4 letters of roblox";
                tip3.text = "Tip3: Try using the first 3 letters of the conference";
            }

            // Level 7: 7 letters in slots 4 to 10, the same layout as level 6.
            if (GameModeControlllerNEW.levelAtual == 7)
            {
                print("gabarito sendo executado7");

                numeroDeCharsResposta = 7;

                char1Correto = "";
                char2Correto = "";
                char3Correto = "";
                char4Correto = "T";
                char5Correto = "I";
                char6Correto = "C";
                char7Correto = "K";
                char8Correto = "E";
                char9Correto = "T";
                char10Correto = "S";
                char11Correto = "";
                char12Correto = "";

                // The buttons carry T, I, C, K, E and S. T appears twice in the answer, in slots 4
                // and 9, but once among the buttons.
                Button1Letra = "I";
                Button2Letra = "O";
                Button3Letra = "E";
                Button4Letra = "L";
                Button5Letra = "S";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "X";
                Button9Letra = "K";
                Button10Letra = "C";

                textoLevelAtual.text = "LEVEL 07";
                textoQuestaoAtual.text = "Another type of coin that was used in the game";
                tip1.text = "Tip1: Also used on subways";
                tip2.text = "Tip2: Try using the first letters of 'tint'";
                tip3.text = "Tip3: Try using the few letters of 'rockets'";
            }

            // Level 8: 9 letters, so 3 slots are spare, 2 before and 1 after, and the word fills
            // slots 3 to 11.
            if (GameModeControlllerNEW.levelAtual == 8)
            {
                print("gabarito sendo executado8");

                numeroDeCharsResposta = 9;

                char1Correto = "";
                char2Correto = "";
                char3Correto = "S";
                char4Correto = "T";
                char5Correto = "A";
                char6Correto = "R";
                char7Correto = "L";
                char8Correto = "I";
                char9Correto = "G";
                char10Correto = "H";
                char11Correto = "T";
                char12Correto = "";

                // Eight buttons are answer letters (S, T, A, R, L, I, G, H); O and K are
                // distractors.
                Button1Letra = "I";
                Button2Letra = "O";
                Button3Letra = "H";
                Button4Letra = "L";
                Button5Letra = "S";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "G";
                Button9Letra = "K";
                Button10Letra = "R";

                textoLevelAtual.text = "LEVEL 08";
                textoQuestaoAtual.text = "A Sword in Catalog : Sword of....";
                tip1.text = "Tip1: Have something that shines in the name";
                tip2.text = "Tip2: There's something in the name that stays in the sky";
                tip3.text = "Tip3: The end of the name is the opposite of dark";
            }

            // Level 9: from this block on, nothing is logged. The answer has 9 letters in slots 3
            // to 11.
            if (GameModeControlllerNEW.levelAtual == 9)
            {
                numeroDeCharsResposta = 9;

                char1Correto = "";
                char2Correto = "";
                char3Correto = "S";
                char4Correto = "T";
                char5Correto = "E";
                char6Correto = "A";
                char7Correto = "M";
                char8Correto = "P";
                char9Correto = "U";
                char10Correto = "N";
                char11Correto = "K";
                char12Correto = "";


                // Nine of the ten buttons are the nine distinct answer letters, and H is the only
                // distractor.
                Button1Letra = "E";
                Button2Letra = "P";
                Button3Letra = "H";
                Button4Letra = "U";
                Button5Letra = "S";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "N";
                Button9Letra = "K";
                Button10Letra = "M";

                textoLevelAtual.text = "LEVEL 09";
                textoQuestaoAtual.text = "A item in Catalog : Golden...";
                tip1.text = "Tip1: When water boils produces ...";
                tip2.text = "Tip2: A style of music can be in the name";
                tip3.text = "Tip3: The answer is the joining of Hint 1 with Hint 2";
            }

            // Level 10: 8 letters in slots 3 to 10, like level 5.
            if (GameModeControlllerNEW.levelAtual == 10)
            {
                numeroDeCharsResposta = 8;

                char1Correto = "";
                char2Correto = "";
                char3Correto = "V";
                char4Correto = "A";
                char5Correto = "L";
                char6Correto = "K";
                char7Correto = "Y";
                char8Correto = "R";
                char9Correto = "I";
                char10Correto = "E";
                char11Correto = "";
                char12Correto = "";


                Button1Letra = "I";
                Button2Letra = "K";
                Button3Letra = "Y";
                Button4Letra = "L";
                Button5Letra = "E";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "G";
                Button9Letra = "V";
                Button10Letra = "R";

                textoLevelAtual.text = "LEVEL 10";
                textoQuestaoAtual.text = "A item in Catalog : ..... Helm";
                tip1.text = "Tip1: The answer is related to the nordic mythology";
                tip2.text = "Tip2: Freya commanded them";
                tip3.text = "Tip3: maybe the first few letters of the word 'valley'";
            }

            // Level 11: 7 letters in slots 4 to 10.
            if (GameModeControlllerNEW.levelAtual == 11)
            {
                numeroDeCharsResposta = 7;

                char1Correto = "";
                char2Correto = "";
                char3Correto = "";
                char4Correto = "E";
                char5Correto = "M";
                char6Correto = "E";
                char7Correto = "R";
                char8Correto = "A";
                char9Correto = "L";
                char10Correto = "D";
                char11Correto = "";
                char12Correto = "";


                // L is on two buttons (Button4Letra and Button9Letra) though the answer uses it
                // once, while E, used twice, has one button, so labels are not unique within a
                // level.
                Button1Letra = "M";
                Button2Letra = "O";
                Button3Letra = "E";
                Button4Letra = "L";
                Button5Letra = "S";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "D";
                Button9Letra = "L";
                Button10Letra = "R";

                textoLevelAtual.text = "LEVEL 11";
                textoQuestaoAtual.text = "A item in Catalog : ..... Valkyrie";
                tip1.text = "Tip1: It has the color of nature.";
                tip2.text = "Tip2: Name of a jewel";
                tip3.text = "Tip3: Similar to name 'Emerson'";
            }

            // Level 12: 5 letters in slots 5 to 9.
            if (GameModeControlllerNEW.levelAtual == 12)
            {
                numeroDeCharsResposta = 5;

                char1Correto = "";
                char2Correto = "";
                char3Correto = "";
                char4Correto = "";
                char5Correto = "G";
                char6Correto = "U";
                char7Correto = "A";
                char8Correto = "R";
                char9Correto = "D";
                char10Correto = "";
                char11Correto = "";
                char12Correto = "";


                // Five answer letters and five distractors (O, H, L, S, T).
                Button1Letra = "D";
                Button2Letra = "O";
                Button3Letra = "H";
                Button4Letra = "L";
                Button5Letra = "S";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "G";
                Button9Letra = "U";
                Button10Letra = "R";

                textoLevelAtual.text = "LEVEL 12";
                textoQuestaoAtual.text = "A Protector";
                tip1.text = "Tip1: Protector of the Frozen North";
                tip2.text = "Tip2: Frost ..... General";
                tip3.text = "Tip3: Has the duty to protect someone or something";
            }

            // Level 13: 11 letters. The one spare slot is left at the end, so the word fills slots
            // 1 to 11 and only slot 12 is empty.
            if (GameModeControlllerNEW.levelAtual == 13)
            {
                numeroDeCharsResposta = 11;

                char1Correto = "P";
                char2Correto = "U";
                char3Correto = "T";
                char4Correto = "R";
                char5Correto = "I";
                char6Correto = "D";
                char7Correto = "A";
                char8Correto = "L";
                char9Correto = "I";
                char10Correto = "E";
                char11Correto = "N";
                char12Correto = "";


                // As in level 3, the answer has exactly ten distinct letters, so every button is
                // an answer letter.
                Button1Letra = "I";
                Button2Letra = "D";
                Button3Letra = "U";
                Button4Letra = "L";
                Button5Letra = "E";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "N";
                Button9Letra = "P";
                Button10Letra = "R";


                textoLevelAtual.text = "LEVEL 13";
                textoQuestaoAtual.text = "One kind of headset";
                tip1.text = "Tip1: It has a unidentified substance";
                tip2.text = "Tip2: It is green";
                tip3.text = "Tip3: Try put an alien in the final of this answer";
            }


            // Level 14: 9 letters in slots 3 to 11.
            if (GameModeControlllerNEW.levelAtual == 14)
            {
                numeroDeCharsResposta = 9;

                char1Correto = "";
                char2Correto = "";
                char3Correto = "R";
                char4Correto = "E";
                char5Correto = "D";
                char6Correto = "C";
                char7Correto = "A";
                char8Correto = "R";
                char9Correto = "P";
                char10Correto = "E";
                char11Correto = "T";
                char12Correto = "";


                // R and E each occur twice in the answer and once here; I, L and K are
                // distractors.
                Button1Letra = "I";
                Button2Letra = "D";
                Button3Letra = "C";
                Button4Letra = "L";
                Button5Letra = "P";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "E";
                Button9Letra = "K";
                Button10Letra = "R";


                textoLevelAtual.text = "LEVEL 14";
                textoQuestaoAtual.text = "Something to float";
                tip1.text = "Tip1: This is Red!";
                tip2.text = "Tip2: This reminds you of Disney's Aladdin";
                tip3.text = "Tip3: ..... Hoverboard";
            }

            // Level 15: 12 letters, all slots filled, like level 3.
            if (GameModeControlllerNEW.levelAtual == 15)
            {
                numeroDeCharsResposta = 12;

                char1Correto = "B";
                char2Correto = "E";
                char3Correto = "A";
                char4Correto = "R";
                char5Correto = "F";
                char6Correto = "A";
                char7Correto = "C";
                char8Correto = "E";
                char9Correto = "M";
                char10Correto = "A";
                char11Correto = "S";
                char12Correto = "K";


                // Nine distinct answer letters take nine buttons, and L is the only distractor. A
                // appears three times and E twice in the answer, yet each has one button.
                Button1Letra = "K";
                Button2Letra = "C";
                Button3Letra = "F";
                Button4Letra = "L";
                Button5Letra = "S";
                Button6Letra = "A";
                Button7Letra = "M";
                Button8Letra = "B";
                Button9Letra = "R";
                Button10Letra = "E";


                textoLevelAtual.text = "LEVEL 15";
                textoQuestaoAtual.text = "An accessory used somewhere on the head";
                tip1.text = "Tip1: Maybe 'The Mask' like this object";
                tip2.text = "Tip2: An animal that likes honey + ...... + Tip1";
                tip3.text = "Tip3: You can not eat using this accessory";
            }

            // Level 16: 11 letters in slots 1 to 11, with slot 12 empty.
            if (GameModeControlllerNEW.levelAtual == 16)
            {
                numeroDeCharsResposta = 11;

                char1Correto = "V";
                char2Correto = "I";
                char3Correto = "O";
                char4Correto = "L";
                char5Correto = "E";
                char6Correto = "T";
                char7Correto = "F";
                char8Correto = "A";
                char9Correto = "I";
                char10Correto = "R";
                char11Correto = "Y";
                char12Correto = "";


                // Ten distinct answer letters on ten buttons, with no distractors.
                Button1Letra = "I";
                Button2Letra = "O";
                Button3Letra = "Y";
                Button4Letra = "L";
                Button5Letra = "F";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "E";
                Button9Letra = "V";
                Button10Letra = "R";


                textoLevelAtual.text = "LEVEL 16";
                textoQuestaoAtual.text = "Something to fly";
                tip1.text = "Tip1: ....Twilight";
                tip2.text = "Tip2: Something about Fairies";
                tip3.text = "Tip3: A color... + Tip1 + Tip2";
            }

            // Level 17: 9 letters in slots 3 to 11.
            if (GameModeControlllerNEW.levelAtual == 17)
            {
                numeroDeCharsResposta = 9;

                char1Correto = "";
                char2Correto = "";
                // M fills three slots (3, 8 and 9) but gets a single button below.
                char3Correto = "M";
                char4Correto = "I";
                char5Correto = "D";
                char6Correto = "S";
                char7Correto = "U";
                char8Correto = "M";
                char9Correto = "M";
                char10Correto = "E";
                char11Correto = "R";
                char12Correto = "";


                // The seven distinct answer letters take seven buttons; O, A and T are
                // distractors.
                Button1Letra = "I";
                Button2Letra = "O";
                Button3Letra = "D";
                Button4Letra = "E";
                Button5Letra = "S";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "U";
                Button9Letra = "M";
                Button10Letra = "R";


                textoLevelAtual.text = "LEVEL 17";
                textoQuestaoAtual.text = "A two-pronged accessory";
                tip1.text = "Tip1: You can put it in your head";
                tip2.text = "Tip2: Some animal has it";
                tip3.text = "Tip3: Season of the year that is hot + Something from the head of a bull";
            }

            // Level 18: 11 letters in slots 1 to 11.
            if (GameModeControlllerNEW.levelAtual == 18)
            {
                numeroDeCharsResposta = 11;

                char1Correto = "H";
                char2Correto = "A";
                char3Correto = "I";
                char4Correto = "R";
                char5Correto = "E";
                char6Correto = "D";
                char7Correto = "N";
                char8Correto = "I";
                char9Correto = "N";
                char10Correto = "J";
                char11Correto = "A";
                char12Correto = "";


                // Eight distinct answer letters; T and G are distractors.
                Button1Letra = "I";
                Button2Letra = "J";
                Button3Letra = "D";
                Button4Letra = "E";
                Button5Letra = "N";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "G";
                Button9Letra = "H";
                Button10Letra = "R";


                textoLevelAtual.text = "LEVEL 18";
                textoQuestaoAtual.text = "A Type o Hair";
                tip1.text = "Tip1: This type of hair reminds Kakashi";
                tip2.text = "Tip2: Try put Ninja in the final";
                tip3.text = "Tip3: Blue......of the Silver Fortress";
            }

            // Level 19: 8 letters in slots 3 to 10.
            if (GameModeControlllerNEW.levelAtual == 19)
            {
                numeroDeCharsResposta = 8;

                char1Correto = "";
                char2Correto = "";
                char3Correto = "S";
                char4Correto = "T";
                char5Correto = "E";
                char6Correto = "A";
                char7Correto = "L";
                char8Correto = "T";
                char9Correto = "H";
                char10Correto = "Y";
                char11Correto = "";
                char12Correto = "";


                // T occurs twice in the answer, in slots 4 and 8; O, G and C are distractors.
                Button1Letra = "Y";
                Button2Letra = "O";
                Button3Letra = "H";
                Button4Letra = "L";
                Button5Letra = "S";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "G";
                Button9Letra = "E";
                Button10Letra = "C";


                textoLevelAtual.text = "LEVEL 19";
                textoQuestaoAtual.text = "A Ninja Weapon";
                tip1.text = "Tip1: It is sharp";
                tip2.text = "Tip2: It's similar to furtive";
                tip3.text = "Tip3: ..... Ninja SwordPack";
            }

            // Level 20: 7 letters in slots 4 to 10, the highest numbered level block.
            if (GameModeControlllerNEW.levelAtual == 20)
            {
                numeroDeCharsResposta = 7;

                char1Correto = "";
                char2Correto = "";
                char3Correto = "";
                char4Correto = "P";
                char5Correto = "H";
                char6Correto = "A";
                char7Correto = "N";
                char8Correto = "T";
                char9Correto = "O";
                char10Correto = "M";
                char11Correto = "";
                char12Correto = "";


                // Seven distinct answer letters; I, L and G are distractors.
                Button1Letra = "I";
                Button2Letra = "O";
                Button3Letra = "H";
                Button4Letra = "L";
                Button5Letra = "M";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "G";
                Button9Letra = "P";
                Button10Letra = "N";


                textoLevelAtual.text = "LEVEL 20";
                textoQuestaoAtual.text = "An accessory with the name of a Movie";
                tip1.text = "Tip1: Something to put on the face";
                tip2.text = "Tip2: The answer has to do with ghost hunters";
                tip3.text = "Tip3: Has an opera at the end";
            }

            // The value 9999 selects a blank state: answer length 0, all twelve slots empty, and
            // the captions cut down to their fixed parts.
            if (GameModeControlllerNEW.levelAtual == 9999)
            {
                numeroDeCharsResposta = 0;

                // With numeroDeCharsResposta at 0, every slot is the empty string, so no answer
                // slot holds a letter.
                char1Correto = "";
                char2Correto = "";
                char3Correto = "";
                char4Correto = "";
                char5Correto = "";
                char6Correto = "";
                char7Correto = "";
                char8Correto = "";
                char9Correto = "";
                char10Correto = "";
                char11Correto = "";
                char12Correto = "";


                // The buttons still get ten letters even though there is no answer to match.
                Button1Letra = "I";
                Button2Letra = "O";
                Button3Letra = "H";
                Button4Letra = "L";
                Button5Letra = "S";
                Button6Letra = "A";
                Button7Letra = "T";
                Button8Letra = "G";
                Button9Letra = "K";
                Button10Letra = "R";


                // The caption shows "LEVEL 00", and the hints keep only their "TipN: " prefixes.
                textoLevelAtual.text = "LEVEL 00";
                textoQuestaoAtual.text = "";
                tip1.text = "Tip1: ";
                tip2.text = "Tip2: ";
                tip3.text = "Tip3: ";

            }

            // Cleared after all level checks, whichever one matched, so one raise of the flag
            // causes one load. To load again the flag must be set to true again; changing
            // levelAtual alone does nothing.
            liberarGabarito = false;
        }
    }
}

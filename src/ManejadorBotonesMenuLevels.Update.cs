/*
 * Turns touches on a grid of fifty level buttons into a level choice, once per frame. Each frame,
 * every active touch is matched against the buttons in order 1 to 50. The first button it hits
 * that is unlocked gets alpha 0.5 and its BotonLevel_N_Pulsado field set. Button 1 is always
 * unlocked; the others are unlocked only when PlayerPrefs holds "true" under their
 * LEVEL_N_ACTIVADO key. Those fields outlive the frame, so on a later frame with no touches at all
 * the lowest-numbered set flag wins. Its button goes to alpha 0.7, VariablesGlobales.Level takes
 * its number, ScriptGUILoading.ActivarLoading runs, and the CAMPAIGN_ESCENA scene is loaded.
 */
using System;

public partial class ManejadorBotonesMenuLevels : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Unity calls this once per rendered frame, so the press pass and the release pass below both
	/// run on every frame. A tap therefore spans at least two frames: one with the finger down that
	/// sets a flag, and a later one with touchCount at zero that reads it.
	/// </summary>
	public virtual void Update() {
    // Index into this frame's touches, from 0 up to touchCount minus 1; with two fingers down it
    // takes the values 0 and 1.
    int toque;
    // Scratch pairs for the press highlight, one pair per level: the float holds the alpha to
    // write and the Color holds a copy of the button's current color. They are locals, so nothing
    // in them survives to the next frame; only the BotonLevel_N_Pulsado fields carry state across
    // frames.
    float alphaPulsado1;
    UnityEngine.Color colorPulsado1;
    float alphaPulsado2;
    UnityEngine.Color colorPulsado2;
    float alphaPulsado3;
    UnityEngine.Color colorPulsado3;
    float alphaPulsado4;
    UnityEngine.Color colorPulsado4;
    float alphaPulsado5;
    UnityEngine.Color colorPulsado5;
    float alphaPulsado6;
    UnityEngine.Color colorPulsado6;
    float alphaPulsado7;
    UnityEngine.Color colorPulsado7;
    float alphaPulsado8;
    UnityEngine.Color colorPulsado8;
    float alphaPulsado9;
    UnityEngine.Color colorPulsado9;
    float alphaPulsado10;
    UnityEngine.Color colorPulsado10;
    float alphaPulsado11;
    UnityEngine.Color colorPulsado11;
    float alphaPulsado12;
    UnityEngine.Color colorPulsado12;
    float alphaPulsado13;
    UnityEngine.Color colorPulsado13;
    float alphaPulsado14;
    UnityEngine.Color colorPulsado14;
    float alphaPulsado15;
    UnityEngine.Color colorPulsado15;
    float alphaPulsado16;
    UnityEngine.Color colorPulsado16;
    float alphaPulsado17;
    UnityEngine.Color colorPulsado17;
    float alphaPulsado18;
    UnityEngine.Color colorPulsado18;
    float alphaPulsado19;
    UnityEngine.Color colorPulsado19;
    float alphaPulsado20;
    UnityEngine.Color colorPulsado20;
    float alphaPulsado21;
    UnityEngine.Color colorPulsado21;
    float alphaPulsado22;
    UnityEngine.Color colorPulsado22;
    float alphaPulsado23;
    UnityEngine.Color colorPulsado23;
    float alphaPulsado24;
    UnityEngine.Color colorPulsado24;
    float alphaPulsado25;
    UnityEngine.Color colorPulsado25;
    float alphaPulsado26;
    UnityEngine.Color colorPulsado26;
    float alphaPulsado27;
    UnityEngine.Color colorPulsado27;
    float alphaPulsado28;
    UnityEngine.Color colorPulsado28;
    float alphaPulsado29;
    UnityEngine.Color colorPulsado29;
    float alphaPulsado30;
    UnityEngine.Color colorPulsado30;
    float alphaPulsado31;
    UnityEngine.Color colorPulsado31;
    float alphaPulsado32;
    UnityEngine.Color colorPulsado32;
    float alphaPulsado33;
    UnityEngine.Color colorPulsado33;
    float alphaPulsado34;
    UnityEngine.Color colorPulsado34;
    float alphaPulsado35;
    UnityEngine.Color colorPulsado35;
    float alphaPulsado36;
    UnityEngine.Color colorPulsado36;
    float alphaPulsado37;
    UnityEngine.Color colorPulsado37;
    float alphaPulsado38;
    UnityEngine.Color colorPulsado38;
    float alphaPulsado39;
    UnityEngine.Color colorPulsado39;
    float alphaPulsado40;
    UnityEngine.Color colorPulsado40;
    float alphaPulsado41;
    UnityEngine.Color colorPulsado41;
    float alphaPulsado42;
    UnityEngine.Color colorPulsado42;
    float alphaPulsado43;
    UnityEngine.Color colorPulsado43;
    float alphaPulsado44;
    UnityEngine.Color colorPulsado44;
    float alphaPulsado45;
    UnityEngine.Color colorPulsado45;
    float alphaPulsado46;
    UnityEngine.Color colorPulsado46;
    float alphaPulsado47;
    UnityEngine.Color colorPulsado47;
    float alphaPulsado48;
    UnityEngine.Color colorPulsado48;
    float alphaPulsado49;
    UnityEngine.Color colorPulsado49;
    float alphaPulsado50;
    UnityEngine.Color colorPulsado50;
    // Matching scratch pairs for the release step, one per level. At most one pair is written per
    // frame, because the release pass is a single else-if ladder and only its first true branch
    // runs.
    float alphaSoltado1;
    UnityEngine.Color colorSoltado1;
    float alphaSoltado2;
    UnityEngine.Color colorSoltado2;
    float alphaSoltado3;
    UnityEngine.Color colorSoltado3;
    float alphaSoltado4;
    UnityEngine.Color colorSoltado4;
    float alphaSoltado5;
    UnityEngine.Color colorSoltado5;
    float alphaSoltado6;
    UnityEngine.Color colorSoltado6;
    float alphaSoltado7;
    UnityEngine.Color colorSoltado7;
    float alphaSoltado8;
    UnityEngine.Color colorSoltado8;
    float alphaSoltado9;
    UnityEngine.Color colorSoltado9;
    float alphaSoltado10;
    UnityEngine.Color colorSoltado10;
    float alphaSoltado11;
    UnityEngine.Color colorSoltado11;
    float alphaSoltado12;
    UnityEngine.Color colorSoltado12;
    float alphaSoltado13;
    UnityEngine.Color colorSoltado13;
    float alphaSoltado14;
    UnityEngine.Color colorSoltado14;
    float alphaSoltado15;
    UnityEngine.Color colorSoltado15;
    float alphaSoltado16;
    UnityEngine.Color colorSoltado16;
    float alphaSoltado17;
    UnityEngine.Color colorSoltado17;
    float alphaSoltado18;
    UnityEngine.Color colorSoltado18;
    float alphaSoltado19;
    UnityEngine.Color colorSoltado19;
    float alphaSoltado20;
    UnityEngine.Color colorSoltado20;
    float alphaSoltado21;
    UnityEngine.Color colorSoltado21;
    float alphaSoltado22;
    UnityEngine.Color colorSoltado22;
    float alphaSoltado23;
    UnityEngine.Color colorSoltado23;
    float alphaSoltado24;
    UnityEngine.Color colorSoltado24;
    float alphaSoltado25;
    UnityEngine.Color colorSoltado25;
    float alphaSoltado26;
    UnityEngine.Color colorSoltado26;
    float alphaSoltado27;
    UnityEngine.Color colorSoltado27;
    float alphaSoltado28;
    UnityEngine.Color colorSoltado28;
    float alphaSoltado29;
    UnityEngine.Color colorSoltado29;
    float alphaSoltado30;
    UnityEngine.Color colorSoltado30;
    float alphaSoltado31;
    UnityEngine.Color colorSoltado31;
    float alphaSoltado32;
    UnityEngine.Color colorSoltado32;
    float alphaSoltado33;
    UnityEngine.Color colorSoltado33;
    float alphaSoltado34;
    UnityEngine.Color colorSoltado34;
    float alphaSoltado35;
    UnityEngine.Color colorSoltado35;
    float alphaSoltado36;
    UnityEngine.Color colorSoltado36;
    float alphaSoltado37;
    UnityEngine.Color colorSoltado37;
    float alphaSoltado38;
    UnityEngine.Color colorSoltado38;
    float alphaSoltado39;
    UnityEngine.Color colorSoltado39;
    float alphaSoltado40;
    UnityEngine.Color colorSoltado40;
    float alphaSoltado41;
    UnityEngine.Color colorSoltado41;
    float alphaSoltado42;
    UnityEngine.Color colorSoltado42;
    float alphaSoltado43;
    UnityEngine.Color colorSoltado43;
    float alphaSoltado44;
    UnityEngine.Color colorSoltado44;
    float alphaSoltado45;
    UnityEngine.Color colorSoltado45;
    float alphaSoltado46;
    UnityEngine.Color colorSoltado46;
    float alphaSoltado47;
    UnityEngine.Color colorSoltado47;
    float alphaSoltado48;
    UnityEngine.Color colorSoltado48;
    float alphaSoltado49;
    UnityEngine.Color colorSoltado49;
    float alphaSoltado50;
    UnityEngine.Color colorSoltado50;
		// Visits each touch reported this frame. With no touches the body never runs, which is
		// exactly the case the release chain after the loop waits for. Each touch is tested
		// against the buttons on its own, so two fingers on two unlocked buttons set two flags in
		// the same frame.
		for (toque = 0; (toque < UnityEngine.Input.touchCount); toque++) {
			// Level 1 has no unlock check, so it can always be pressed. The touch position is
			// screen pixels; HitTest takes it as a Vector3 with a z of 0.
			if (ImagenBotonLevel_1.HitTest(UnityEngine.Input.GetTouch(toque).position)) {
        // 0.5 is the pressed alpha. The release branch later writes 0.7, so a pressed button is
        // more transparent than it is at the moment its level starts loading.
        alphaPulsado1 = 0.5f;
        // UnityEngine.Color is a struct, so this read yields a copy, and changing colorPulsado1.a
        // does not touch the button until the copy is assigned back. Writing
        // ImagenBotonLevel_1.color.a directly would not compile, because a member cannot be
        // assigned through a property that returns a struct.
        colorPulsado1 = ImagenBotonLevel_1.color;
        // Only alpha changes; red, green and blue are carried over from the copy, so a tinted
        // button keeps its tint. For example (0.2, 0.4, 1.0, 1.0) becomes (0.2, 0.4, 1.0, 0.5).
        colorPulsado1.a = alphaPulsado1;
        // Assigning the modified copy back is what makes the dim visible. On every frame the
        // finger stays on the button, the same 0.5 is written again.
        ImagenBotonLevel_1.color = colorPulsado1;
        // A field rather than a local, so it is still true on the later frame when all fingers are
        // lifted and the release chain runs. Update itself only ever sets these flags to true.
        BotonLevel_1_Pulsado = true;
      } else {
				// A button other than 1 counts as hit only if both parts hold. The &&
				// short-circuits, so PlayerPrefs is read only after HitTest succeeds. GetString
				// returns the default "false" when LEVEL_2_ACTIVADO has never been saved, and the
				// test is an exact, case-sensitive string comparison: only "true" unlocks, while
				// "True" or "1" keep the level locked.
				if (ImagenBotonLevel_2.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_2_ACTIVADO", "false") == "true") {
          // Same dim-to-0.5 steps as for button 1, applied to button 2 through its own scratch
          // pair.
          alphaPulsado2 = 0.5f;
          colorPulsado2 = ImagenBotonLevel_2.color;
          colorPulsado2.a = alphaPulsado2;
          ImagenBotonLevel_2.color = colorPulsado2;
          BotonLevel_2_Pulsado = true;
        } else {
					// Reached only when the touch missed button 1 and did not land on an unlocked
					// button 2. A touch over a locked button 2 does not stop there; it keeps
					// falling through the ladder. If a later unlocked button's area also covers
					// that point, that button is pressed instead.
					if (ImagenBotonLevel_3.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_3_ACTIVADO", "false") == "true") {
            alphaPulsado3 = 0.5f;
            colorPulsado3 = ImagenBotonLevel_3.color;
            colorPulsado3.a = alphaPulsado3;
            ImagenBotonLevel_3.color = colorPulsado3;
            // Once this flag is set, later frames keep it set; moving the finger off button 3
            // before lifting does not unset it.
            BotonLevel_3_Pulsado = true;
          } else {
            // Trace: a touch on button 4 with LEVEL_4_ACTIVADO stored as "true" fails the tests
            // for buttons 1, 2 and 3 and passes here. The else branch holding buttons 5 to 50 is
            // then skipped for that touch.
            if (ImagenBotonLevel_4.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_4_ACTIVADO", "false") == "true") {
              alphaPulsado4 = 0.5f;
              colorPulsado4 = ImagenBotonLevel_4.color;
              colorPulsado4.a = alphaPulsado4;
              ImagenBotonLevel_4.color = colorPulsado4;
              // When button 4 is locked, this assignment is never reached and its alpha stays
              // whatever it was. A later release therefore cannot load level 4 from that touch.
              BotonLevel_4_Pulsado = true;
            } else {
              // Each button reads its own key, built as LEVEL_ plus the button number plus
              // _ACTIVADO; button 5 reads LEVEL_5_ACTIVADO. Changing a button's number without
              // changing its key would tie it to another level's unlock state.
              if (ImagenBotonLevel_5.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_5_ACTIVADO", "false") == "true") {
                alphaPulsado5 = 0.5f;
                colorPulsado5 = ImagenBotonLevel_5.color;
                colorPulsado5.a = alphaPulsado5;
                ImagenBotonLevel_5.color = colorPulsado5;
                BotonLevel_5_Pulsado = true;
              } else {
                // Order settles overlaps. If a touch lies inside both button 6 and an earlier
                // unlocked button, the earlier one takes the press and button 6 is never tested
                // for that touch.
                if (ImagenBotonLevel_6.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_6_ACTIVADO", "false") == "true") {
                  alphaPulsado6 = 0.5f;
                  colorPulsado6 = ImagenBotonLevel_6.color;
                  colorPulsado6.a = alphaPulsado6;
                  ImagenBotonLevel_6.color = colorPulsado6;
                  // One touch sets at most one flag per frame, because the first matching branch
                  // ends the ladder. Another finger can still press a different button in the same
                  // frame.
                  BotonLevel_6_Pulsado = true;
                } else {
                  // PlayerPrefs is read again on each frame the touch sits on button 7. A value
                  // written to LEVEL_7_ACTIVADO while this menu runs takes effect on the next
                  // frame that touches the button.
                  if (ImagenBotonLevel_7.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_7_ACTIVADO", "false") == "true") {
                    alphaPulsado7 = 0.5f;
                    colorPulsado7 = ImagenBotonLevel_7.color;
                    colorPulsado7.a = alphaPulsado7;
                    ImagenBotonLevel_7.color = colorPulsado7;
                    // Setting an already true flag again changes nothing; holding a finger on
                    // button 7 for many frames leaves the flag true and the alpha at 0.5.
                    BotonLevel_7_Pulsado = true;
                  } else {
                    // Each test reads the position through GetTouch(toque). Within one frame,
                    // every call for the same index returns the same touch, so the order of the
                    // tests does not change the point being tested.
                    if (ImagenBotonLevel_8.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_8_ACTIVADO", "false") == "true") {
                      alphaPulsado8 = 0.5f;
                      colorPulsado8 = ImagenBotonLevel_8.color;
                      colorPulsado8.a = alphaPulsado8;
                      ImagenBotonLevel_8.color = colorPulsado8;
                      BotonLevel_8_Pulsado = true;
                    } else {
                      // Button 9 unlocks from LEVEL_9_ACTIVADO alone. The code never looks at
                      // whether level 8 is unlocked, so the buttons respond whether or not the
                      // levels were unlocked in sequence.
                      if (ImagenBotonLevel_9.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_9_ACTIVADO", "false") == "true") {
                        alphaPulsado9 = 0.5f;
                        colorPulsado9 = ImagenBotonLevel_9.color;
                        colorPulsado9.a = alphaPulsado9;
                        ImagenBotonLevel_9.color = colorPulsado9;
                        BotonLevel_9_Pulsado = true;
                      } else {
                        // A touch that reaches button 10 has already been compared against buttons
                        // 1 to 9. Each comparison runs HitTest and, only for hits, a PlayerPrefs
                        // read.
                        if (ImagenBotonLevel_10.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_10_ACTIVADO", "false") == "true") {
                          alphaPulsado10 = 0.5f;
                          colorPulsado10 = ImagenBotonLevel_10.color;
                          colorPulsado10.a = alphaPulsado10;
                          ImagenBotonLevel_10.color = colorPulsado10;
                          BotonLevel_10_Pulsado = true;
                        } else {
                          // A press on button 11 needs the string "true" under LEVEL_11_ACTIVADO.
                          // A missing key yields the default "false", and the touch moves on to
                          // the test for button 12.
                          if (ImagenBotonLevel_11.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_11_ACTIVADO", "false") == "true") {
                            alphaPulsado11 = 0.5f;
                            colorPulsado11 = ImagenBotonLevel_11.color;
                            colorPulsado11.a = alphaPulsado11;
                            ImagenBotonLevel_11.color = colorPulsado11;
                            BotonLevel_11_Pulsado = true;
                          } else {
                            // If a finger rests on a locked button 12 and no later button covers
                            // that point, the touch runs the remaining tests for 13 to 50. It ends
                            // with no change to any button.
                            if (ImagenBotonLevel_12.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_12_ACTIVADO", "false") == "true") {
                              alphaPulsado12 = 0.5f;
                              colorPulsado12 = ImagenBotonLevel_12.color;
                              colorPulsado12.a = alphaPulsado12;
                              ImagenBotonLevel_12.color = colorPulsado12;
                              BotonLevel_12_Pulsado = true;
                            } else {
                              // Passing this test dims button 13 on the same frame as the touch,
                              // while loading waits until every finger is lifted.
                              if (ImagenBotonLevel_13.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_13_ACTIVADO", "false") == "true") {
                                alphaPulsado13 = 0.5f;
                                colorPulsado13 = ImagenBotonLevel_13.color;
                                colorPulsado13.a = alphaPulsado13;
                                ImagenBotonLevel_13.color = colorPulsado13;
                                BotonLevel_13_Pulsado = true;
                              } else {
                                // Take two fingers, one on button 14 and one on button 2. Each
                                // runs the ladder separately in touch order, and both flags end up
                                // true. At release the lower number, 2, is the one loaded.
                                if (ImagenBotonLevel_14.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_14_ACTIVADO", "false") == "true") {
                                  alphaPulsado14 = 0.5f;
                                  colorPulsado14 = ImagenBotonLevel_14.color;
                                  colorPulsado14.a = alphaPulsado14;
                                  ImagenBotonLevel_14.color = colorPulsado14;
                                  BotonLevel_14_Pulsado = true;
                                } else {
                                  // Highlight and flag for button 15 are written together, in this
                                  // branch only; a touch that fails the test writes neither.
                                  if (ImagenBotonLevel_15.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_15_ACTIVADO", "false") == "true") {
                                    alphaPulsado15 = 0.5f;
                                    colorPulsado15 = ImagenBotonLevel_15.color;
                                    colorPulsado15.a = alphaPulsado15;
                                    ImagenBotonLevel_15.color = colorPulsado15;
                                    BotonLevel_15_Pulsado = true;
                                  } else {
                                    // The unlock check for button 16 happens only at press time.
                                    // The release chain reads the flag and does not consult
                                    // LEVEL_16_ACTIVADO again.
                                    if (ImagenBotonLevel_16.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_16_ACTIVADO", "false") == "true") {
                                      alphaPulsado16 = 0.5f;
                                      colorPulsado16 = ImagenBotonLevel_16.color;
                                      colorPulsado16.a = alphaPulsado16;
                                      ImagenBotonLevel_16.color = colorPulsado16;
                                      BotonLevel_16_Pulsado = true;
                                    } else {
                                      // Button 17's hit area is whatever
                                      // ImagenBotonLevel_17.HitTest reports for the screen point;
                                      // this code adds no margin or shape test of its own.
                                      if (ImagenBotonLevel_17.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_17_ACTIVADO", "false") == "true") {
                                        alphaPulsado17 = 0.5f;
                                        colorPulsado17 = ImagenBotonLevel_17.color;
                                        colorPulsado17.a = alphaPulsado17;
                                        ImagenBotonLevel_17.color = colorPulsado17;
                                        BotonLevel_17_Pulsado = true;
                                      } else {
                                        // As for every level, the string for button 18 is compared
                                        // with ==, which in C# compares string contents, not
                                        // references. A value read back from storage therefore
                                        // matches the literal "true".
                                        if (ImagenBotonLevel_18.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_18_ACTIVADO", "false") == "true") {
                                          alphaPulsado18 = 0.5f;
                                          colorPulsado18 = ImagenBotonLevel_18.color;
                                          colorPulsado18.a = alphaPulsado18;
                                          ImagenBotonLevel_18.color = colorPulsado18;
                                          BotonLevel_18_Pulsado = true;
                                        } else {
                                          // Trace with button 19 locked and the finger on it:
                                          // HitTest is true, GetString returns "false", the &&
                                          // fails, and control passes to the test for button 20.
                                          if (ImagenBotonLevel_19.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_19_ACTIVADO", "false") == "true") {
                                            alphaPulsado19 = 0.5f;
                                            colorPulsado19 = ImagenBotonLevel_19.color;
                                            colorPulsado19.a = alphaPulsado19;
                                            ImagenBotonLevel_19.color = colorPulsado19;
                                            BotonLevel_19_Pulsado = true;
                                          } else {
                                            // Reaching the test for button 20 means none of
                                            // buttons 1 to 19 claimed this touch in this frame.
                                            if (ImagenBotonLevel_20.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_20_ACTIVADO", "false") == "true") {
                                              alphaPulsado20 = 0.5f;
                                              colorPulsado20 = ImagenBotonLevel_20.color;
                                              colorPulsado20.a = alphaPulsado20;
                                              ImagenBotonLevel_20.color = colorPulsado20;
                                              BotonLevel_20_Pulsado = true;
                                            } else {
                                              // Each press branch writes only its own button, so
                                              // pressing 21 leaves the alpha of any previously
                                              // pressed button as it was.
                                              if (ImagenBotonLevel_21.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_21_ACTIVADO", "false") == "true") {
                                                alphaPulsado21 = 0.5f;
                                                colorPulsado21 = ImagenBotonLevel_21.color;
                                                colorPulsado21.a = alphaPulsado21;
                                                ImagenBotonLevel_21.color = colorPulsado21;
                                                BotonLevel_21_Pulsado = true;
                                              } else {
                                                // Suppose button 22 was pressed on an earlier frame
                                                // and the finger then slides onto an unlocked button
                                                // 23. Both flags are true when it lifts, and the
                                                // release chain loads 22 because it is tested first.
                                                if (ImagenBotonLevel_22.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_22_ACTIVADO", "false") == "true") {
                                                  alphaPulsado22 = 0.5f;
                                                  colorPulsado22 = ImagenBotonLevel_22.color;
                                                  colorPulsado22.a = alphaPulsado22;
                                                  ImagenBotonLevel_22.color = colorPulsado22;
                                                  BotonLevel_22_Pulsado = true;
                                                } else {
                                                  // Button 23 becomes pressable on the first frame in
                                                  // which LEVEL_23_ACTIVADO reads "true"; this method
                                                  // keeps no copy of the unlock state between frames.
                                                  if (ImagenBotonLevel_23.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_23_ACTIVADO", "false") == "true") {
                                                    alphaPulsado23 = 0.5f;
                                                    colorPulsado23 = ImagenBotonLevel_23.color;
                                                    colorPulsado23.a = alphaPulsado23;
                                                    ImagenBotonLevel_23.color = colorPulsado23;
                                                    BotonLevel_23_Pulsado = true;
                                                  } else {
                                                    // A hit on button 24 that passes here ends the tests
                                                    // for the current touch. The loop then moves on to
                                                    // the next touch index, if there is one.
                                                    if (ImagenBotonLevel_24.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_24_ACTIVADO", "false") == "true") {
                                                      alphaPulsado24 = 0.5f;
                                                      colorPulsado24 = ImagenBotonLevel_24.color;
                                                      colorPulsado24.a = alphaPulsado24;
                                                      ImagenBotonLevel_24.color = colorPulsado24;
                                                      BotonLevel_24_Pulsado = true;
                                                    } else {
                                                      // Trace for a two-finger frame: touch 0 is on
                                                      // unlocked button 25 and touch 1 is on empty space.
                                                      // Touch 0 sets BotonLevel_25_Pulsado; touch 1 fails
                                                      // all fifty tests and changes nothing.
                                                      if (ImagenBotonLevel_25.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_25_ACTIVADO", "false") == "true") {
                                                        alphaPulsado25 = 0.5f;
                                                        colorPulsado25 = ImagenBotonLevel_25.color;
                                                        colorPulsado25.a = alphaPulsado25;
                                                        ImagenBotonLevel_25.color = colorPulsado25;
                                                        BotonLevel_25_Pulsado = true;
                                                      } else {
                                                        // The pressed alpha is the same 0.5 for every level.
                                                        // To change the feedback for button 26 alone, edit
                                                        // only the value in this branch.
                                                        if (ImagenBotonLevel_26.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_26_ACTIVADO", "false") == "true") {
                                                          alphaPulsado26 = 0.5f;
                                                          colorPulsado26 = ImagenBotonLevel_26.color;
                                                          colorPulsado26.a = alphaPulsado26;
                                                          ImagenBotonLevel_26.color = colorPulsado26;
                                                          BotonLevel_26_Pulsado = true;
                                                        } else {
                                                          // The touch phase is never checked. A finger merely
                                                          // moving across button 27 satisfies HitTest just as
                                                          // a new touch does, so sliding onto the button also
                                                          // presses it.
                                                          if (ImagenBotonLevel_27.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_27_ACTIVADO", "false") == "true") {
                                                            alphaPulsado27 = 0.5f;
                                                            colorPulsado27 = ImagenBotonLevel_27.color;
                                                            colorPulsado27.a = alphaPulsado27;
                                                            ImagenBotonLevel_27.color = colorPulsado27;
                                                            BotonLevel_27_Pulsado = true;
                                                          } else {
                                                            // A locked button 28 shows no response when touched,
                                                            // since neither its color nor its flag is written
                                                            // unless both conditions hold.
                                                            if (ImagenBotonLevel_28.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_28_ACTIVADO", "false") == "true") {
                                                              alphaPulsado28 = 0.5f;
                                                              colorPulsado28 = ImagenBotonLevel_28.color;
                                                              colorPulsado28.a = alphaPulsado28;
                                                              ImagenBotonLevel_28.color = colorPulsado28;
                                                              BotonLevel_28_Pulsado = true;
                                                            } else {
                                                              // Touches are processed in index order. Since each
                                                              // one only sets flags to true, that order does not
                                                              // change which flags end up set.
                                                              if (ImagenBotonLevel_29.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_29_ACTIVADO", "false") == "true") {
                                                                alphaPulsado29 = 0.5f;
                                                                colorPulsado29 = ImagenBotonLevel_29.color;
                                                                colorPulsado29.a = alphaPulsado29;
                                                                ImagenBotonLevel_29.color = colorPulsado29;
                                                                BotonLevel_29_Pulsado = true;
                                                              } else {
                                                                // Button 30 reads LEVEL_30_ACTIVADO. The key, the
                                                                // image field and the flag field all carry the same
                                                                // 30, and the release chain maps this flag to Level
                                                                // 30.
                                                                if (ImagenBotonLevel_30.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_30_ACTIVADO", "false") == "true") {
                                                                  alphaPulsado30 = 0.5f;
                                                                  colorPulsado30 = ImagenBotonLevel_30.color;
                                                                  colorPulsado30.a = alphaPulsado30;
                                                                  ImagenBotonLevel_30.color = colorPulsado30;
                                                                  BotonLevel_30_Pulsado = true;
                                                                } else {
                                                                  // The alpha written here is absolute, not relative.
                                                                  // Pressing button 31 sets 0.5 whatever the alpha was
                                                                  // before, so holding the finger down does not keep
                                                                  // fading it.
                                                                  if (ImagenBotonLevel_31.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_31_ACTIVADO", "false") == "true") {
                                                                    alphaPulsado31 = 0.5f;
                                                                    colorPulsado31 = ImagenBotonLevel_31.color;
                                                                    colorPulsado31.a = alphaPulsado31;
                                                                    ImagenBotonLevel_31.color = colorPulsado31;
                                                                    BotonLevel_31_Pulsado = true;
                                                                  } else {
                                                                    // A touch that starts outside every button and later
                                                                    // slides onto unlocked button 32 presses it on the
                                                                    // first frame its position is inside. Presses are
                                                                    // judged by position on each frame, not by where a
                                                                    // touch began.
                                                                    if (ImagenBotonLevel_32.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_32_ACTIVADO", "false") == "true") {
                                                                      alphaPulsado32 = 0.5f;
                                                                      colorPulsado32 = ImagenBotonLevel_32.color;
                                                                      colorPulsado32.a = alphaPulsado32;
                                                                      ImagenBotonLevel_32.color = colorPulsado32;
                                                                      BotonLevel_32_Pulsado = true;
                                                                    } else {
                                                                      // Because of the else nesting, button 33's test is
                                                                      // skipped for a touch already matched by an earlier
                                                                      // button; its PlayerPrefs key is not read for that
                                                                      // touch.
                                                                      if (ImagenBotonLevel_33.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_33_ACTIVADO", "false") == "true") {
                                                                        alphaPulsado33 = 0.5f;
                                                                        colorPulsado33 = ImagenBotonLevel_33.color;
                                                                        colorPulsado33.a = alphaPulsado33;
                                                                        ImagenBotonLevel_33.color = colorPulsado33;
                                                                        BotonLevel_33_Pulsado = true;
                                                                      } else {
                                                                        // If buttons 34 and 35 are both unlocked and
                                                                        // overlap, a touch in the shared region presses 34,
                                                                        // unless an earlier button claims it first.
                                                                        if (ImagenBotonLevel_34.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_34_ACTIVADO", "false") == "true") {
                                                                          alphaPulsado34 = 0.5f;
                                                                          colorPulsado34 = ImagenBotonLevel_34.color;
                                                                          colorPulsado34.a = alphaPulsado34;
                                                                          ImagenBotonLevel_34.color = colorPulsado34;
                                                                          BotonLevel_34_Pulsado = true;
                                                                        } else {
                                                                          // The default "false" passed to GetString is used
                                                                          // only when the key is absent. Any stored value
                                                                          // other than exactly "true" also leaves button 35
                                                                          // locked.
                                                                          if (ImagenBotonLevel_35.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_35_ACTIVADO", "false") == "true") {
                                                                            alphaPulsado35 = 0.5f;
                                                                            colorPulsado35 = ImagenBotonLevel_35.color;
                                                                            colorPulsado35.a = alphaPulsado35;
                                                                            ImagenBotonLevel_35.color = colorPulsado35;
                                                                            BotonLevel_35_Pulsado = true;
                                                                          } else {
                                                                            // This pass reads only touch input through
                                                                            // Input.touchCount and Input.GetTouch; nothing here
                                                                            // reads the mouse or keyboard for button 36 or any
                                                                            // other.
                                                                            if (ImagenBotonLevel_36.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_36_ACTIVADO", "false") == "true") {
                                                                              alphaPulsado36 = 0.5f;
                                                                              colorPulsado36 = ImagenBotonLevel_36.color;
                                                                              colorPulsado36.a = alphaPulsado36;
                                                                              ImagenBotonLevel_36.color = colorPulsado36;
                                                                              BotonLevel_36_Pulsado = true;
                                                                            } else {
                                                                              // Trace: LEVEL_37_ACTIVADO holds "true" and the
                                                                              // finger is on button 37. Tests 1 to 36 fail and
                                                                              // this one passes, so alpha becomes 0.5 and
                                                                              // BotonLevel_37_Pulsado becomes true. When the
                                                                              // finger lifts with no lower flag set, Level becomes
                                                                              // 37.
                                                                              if (ImagenBotonLevel_37.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_37_ACTIVADO", "false") == "true") {
                                                                                alphaPulsado37 = 0.5f;
                                                                                colorPulsado37 = ImagenBotonLevel_37.color;
                                                                                colorPulsado37.a = alphaPulsado37;
                                                                                ImagenBotonLevel_37.color = colorPulsado37;
                                                                                BotonLevel_37_Pulsado = true;
                                                                              } else {
                                                                                // The pressed state of button 38 shows only through
                                                                                // its alpha; the flag is the only other thing this
                                                                                // branch writes.
                                                                                if (ImagenBotonLevel_38.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_38_ACTIVADO", "false") == "true") {
                                                                                  alphaPulsado38 = 0.5f;
                                                                                  colorPulsado38 = ImagenBotonLevel_38.color;
                                                                                  colorPulsado38.a = alphaPulsado38;
                                                                                  ImagenBotonLevel_38.color = colorPulsado38;
                                                                                  BotonLevel_38_Pulsado = true;
                                                                                } else {
                                                                                  // A finger held on button 39 enters this branch on
                                                                                  // every frame, reading the color, writing alpha 0.5
                                                                                  // and setting the flag again. The result is the same
                                                                                  // each time.
                                                                                  if (ImagenBotonLevel_39.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_39_ACTIVADO", "false") == "true") {
                                                                                    alphaPulsado39 = 0.5f;
                                                                                    colorPulsado39 = ImagenBotonLevel_39.color;
                                                                                    colorPulsado39.a = alphaPulsado39;
                                                                                    ImagenBotonLevel_39.color = colorPulsado39;
                                                                                    BotonLevel_39_Pulsado = true;
                                                                                  } else {
                                                                                    // Level 40's unlock is looked up under
                                                                                    // LEVEL_40_ACTIVADO. Each level from 2 to 50 has its
                                                                                    // own key, and no branch reads another level's key.
                                                                                    if (ImagenBotonLevel_40.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_40_ACTIVADO", "false") == "true") {
                                                                                      alphaPulsado40 = 0.5f;
                                                                                      colorPulsado40 = ImagenBotonLevel_40.color;
                                                                                      colorPulsado40.a = alphaPulsado40;
                                                                                      ImagenBotonLevel_40.color = colorPulsado40;
                                                                                      BotonLevel_40_Pulsado = true;
                                                                                    } else {
                                                                                      // A touch on a locked button 41 may still press a
                                                                                      // later button whose area covers the same point.
                                                                                      // Only the first unlocked hit in order 1 to 50 is
                                                                                      // taken.
                                                                                      if (ImagenBotonLevel_41.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_41_ACTIVADO", "false") == "true") {
                                                                                        alphaPulsado41 = 0.5f;
                                                                                        colorPulsado41 = ImagenBotonLevel_41.color;
                                                                                        colorPulsado41.a = alphaPulsado41;
                                                                                        ImagenBotonLevel_41.color = colorPulsado41;
                                                                                        BotonLevel_41_Pulsado = true;
                                                                                      } else {
                                                                                        // Pressing 42 does not undim other buttons. If 10
                                                                                        // was pressed earlier in the same gesture, both stay
                                                                                        // dimmed until the release chain acts.
                                                                                        if (ImagenBotonLevel_42.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_42_ACTIVADO", "false") == "true") {
                                                                                          alphaPulsado42 = 0.5f;
                                                                                          colorPulsado42 = ImagenBotonLevel_42.color;
                                                                                          colorPulsado42.a = alphaPulsado42;
                                                                                          ImagenBotonLevel_42.color = colorPulsado42;
                                                                                          BotonLevel_42_Pulsado = true;
                                                                                        } else {
                                                                                          // With three fingers on unlocked buttons 43, 44 and
                                                                                          // 45, the loop sets three flags in one frame, one
                                                                                          // per touch index.
                                                                                          if (ImagenBotonLevel_43.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_43_ACTIVADO", "false") == "true") {
                                                                                            alphaPulsado43 = 0.5f;
                                                                                            colorPulsado43 = ImagenBotonLevel_43.color;
                                                                                            colorPulsado43.a = alphaPulsado43;
                                                                                            ImagenBotonLevel_43.color = colorPulsado43;
                                                                                            BotonLevel_43_Pulsado = true;
                                                                                          } else {
                                                                                            // Nothing here relies on a finger keeping the same
                                                                                            // index between frames, since no per-touch state is
                                                                                            // stored; only per-button flags are kept.
                                                                                            if (ImagenBotonLevel_44.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_44_ACTIVADO", "false") == "true") {
                                                                                              alphaPulsado44 = 0.5f;
                                                                                              colorPulsado44 = ImagenBotonLevel_44.color;
                                                                                              colorPulsado44.a = alphaPulsado44;
                                                                                              ImagenBotonLevel_44.color = colorPulsado44;
                                                                                              BotonLevel_44_Pulsado = true;
                                                                                            } else {
                                                                                              // HitTest is checked first, so a touch that misses
                                                                                              // button 45 never causes a read of
                                                                                              // LEVEL_45_ACTIVADO.
                                                                                              if (ImagenBotonLevel_45.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_45_ACTIVADO", "false") == "true") {
                                                                                                alphaPulsado45 = 0.5f;
                                                                                                colorPulsado45 = ImagenBotonLevel_45.color;
                                                                                                colorPulsado45.a = alphaPulsado45;
                                                                                                ImagenBotonLevel_45.color = colorPulsado45;
                                                                                                BotonLevel_45_Pulsado = true;
                                                                                              } else {
                                                                                                // For button 46, as for every level above 1, a press
                                                                                                // is possible only once LEVEL_46_ACTIVADO has been
                                                                                                // saved as "true". With no saved keys at all, only
                                                                                                // button 1 can be pressed.
                                                                                                if (ImagenBotonLevel_46.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_46_ACTIVADO", "false") == "true") {
                                                                                                  alphaPulsado46 = 0.5f;
                                                                                                  colorPulsado46 = ImagenBotonLevel_46.color;
                                                                                                  colorPulsado46.a = alphaPulsado46;
                                                                                                  ImagenBotonLevel_46.color = colorPulsado46;
                                                                                                  BotonLevel_46_Pulsado = true;
                                                                                                } else {
                                                                                                  // Button 47's number appears in the image field, the
                                                                                                  // key, both scratch locals and the flag. All of them
                                                                                                  // must agree for the button to act as level 47.
                                                                                                  if (ImagenBotonLevel_47.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_47_ACTIVADO", "false") == "true") {
                                                                                                    alphaPulsado47 = 0.5f;
                                                                                                    colorPulsado47 = ImagenBotonLevel_47.color;
                                                                                                    colorPulsado47.a = alphaPulsado47;
                                                                                                    ImagenBotonLevel_47.color = colorPulsado47;
                                                                                                    BotonLevel_47_Pulsado = true;
                                                                                                  } else {
                                                                                                    // A touch reaching button 48 has passed through
                                                                                                    // forty-seven else branches; that is why each level
                                                                                                    // sits one indentation step deeper than the one
                                                                                                    // before.
                                                                                                    if (ImagenBotonLevel_48.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_48_ACTIVADO", "false") == "true") {
                                                                                                      alphaPulsado48 = 0.5f;
                                                                                                      colorPulsado48 = ImagenBotonLevel_48.color;
                                                                                                      colorPulsado48.a = alphaPulsado48;
                                                                                                      ImagenBotonLevel_48.color = colorPulsado48;
                                                                                                      BotonLevel_48_Pulsado = true;
                                                                                                    } else {
                                                                                                      // If 49 and 50 are pressed by different fingers in
                                                                                                      // one frame, the release chain tests 49 first and
                                                                                                      // loads level 49.
                                                                                                      if (ImagenBotonLevel_49.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_49_ACTIVADO", "false") == "true") {
                                                                                                        alphaPulsado49 = 0.5f;
                                                                                                        colorPulsado49 = ImagenBotonLevel_49.color;
                                                                                                        colorPulsado49.a = alphaPulsado49;
                                                                                                        ImagenBotonLevel_49.color = colorPulsado49;
                                                                                                        BotonLevel_49_Pulsado = true;
                                                                                                      } else {
                                                                                                        // Last test in the ladder. A touch that fails here
                                                                                                        // matched no unlocked button and leaves every color
                                                                                                        // and flag as it was. A new button would need
                                                                                                        // another else branch after this one, a matching
                                                                                                        // step in the release chain, and its own image and
                                                                                                        // flag fields.
                                                                                                        if (ImagenBotonLevel_50.HitTest(UnityEngine.Input.GetTouch(toque).position) && UnityEngine.PlayerPrefs.GetString("LEVEL_50_ACTIVADO", "false") == "true") {
                                                                                                          alphaPulsado50 = 0.5f;
                                                                                                          colorPulsado50 = ImagenBotonLevel_50.color;
                                                                                                          colorPulsado50.a = alphaPulsado50;
                                                                                                          ImagenBotonLevel_50.color = colorPulsado50;
                                                                                                          // Setting this flag makes 50 the highest-numbered
                                                                                                          // candidate; at release it wins only if flags 1 to
                                                                                                          // 49 are all false.
                                                                                                          BotonLevel_50_Pulsado = true;
                                                                                                        }
                                                                                                      }
                                                                                                    }
                                                                                                  }
                                                                                                }
                                                                                              }
                                                                                            }
                                                                                          }
                                                                                        }
                                                                                      }
                                                                                    }
                                                                                  }
                                                                                }
                                                                              }
                                                                            }
                                                                          }
                                                                        }
                                                                      }
                                                                    }
                                                                  }
                                                                }
                                                              }
                                                            }
                                                          }
                                                        }
                                                      }
                                                    }
                                                  }
                                                }
                                              }
                                            }
                                          }
                                        }
                                      }
                                    }
                                  }
                                }
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
		}
    // Release pass, run after the touch loop on every frame. It fires only on a frame with no
    // fingers down, so while any finger stays on the screen, even on empty space, nothing loads.
    // Flags are checked from 1 upward and the first true one decides the level. Trace: flags 3 and
    // 12 true, touchCount 0; tests 1 and 2 fail, test 3 passes, and Level becomes 3.
    if (((UnityEngine.Input.touchCount == 0) && BotonLevel_1_Pulsado)) {
      // 0.7 is the released look, written just before the scene request, replacing the 0.5 set
      // while pressed.
      alphaSoltado1 = 0.7f;
      // Same copy, modify and assign steps as the press branch, needed because Color is a struct
      // returned by value.
      colorSoltado1 = ImagenBotonLevel_1.color;
      colorSoltado1.a = alphaSoltado1;
      ImagenBotonLevel_1.color = colorSoltado1;
      // The button number is stored in VariablesGlobales.Level before ActivarLoading and LoadLevel
      // run, so it already holds 1 when either call executes. The assignment goes through the type
      // name, so the value lives in a static member.
      VariablesGlobales.Level = 1;
      // Called before LoadLevel, so whatever ActivarLoading does happens on this frame, ahead of
      // the scene request.
      ScriptGUILoading.ActivarLoading();
      // Application.LoadLevel loads a scene by the name it has in the build settings. Every branch
      // asks for this same name; the chosen level travels only through VariablesGlobales.Level.
      UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
    } else {
      // Reached when flag 1 is false or fingers are still down. Trace: touchCount 0,
      // BotonLevel_1_Pulsado false and BotonLevel_2_Pulsado true, so level 2 is chosen.
      if ((UnityEngine.Input.touchCount == 0 && BotonLevel_2_Pulsado)) {
        alphaSoltado2 = 0.7f;
        colorSoltado2 = ImagenBotonLevel_2.color;
        colorSoltado2.a = alphaSoltado2;
        ImagenBotonLevel_2.color = colorSoltado2;
        // Each branch hard-codes its own number, so buttons map one to one onto levels: button 2
        // stores 2.
        VariablesGlobales.Level = 2;
        ScriptGUILoading.ActivarLoading();
        UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
      } else {
        // The release does not check where the finger was lifted. A finger pressed on button 3,
        // dragged off and lifted anywhere still loads level 3 on the first frame with zero
        // touches.
        if ((UnityEngine.Input.touchCount == 0 && BotonLevel_3_Pulsado)) {
          alphaSoltado3 = 0.7f;
          colorSoltado3 = ImagenBotonLevel_3.color;
          colorSoltado3.a = alphaSoltado3;
          ImagenBotonLevel_3.color = colorSoltado3;
          VariablesGlobales.Level = 3;
          ScriptGUILoading.ActivarLoading();
          UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
        } else {
          // The unlock state is not read again here. Button 4's flag was set only if
          // LEVEL_4_ACTIVADO was "true" at press time, and that is all this test relies on.
          if ((UnityEngine.Input.touchCount == 0 && BotonLevel_4_Pulsado)) {
            alphaSoltado4 = 0.7f;
            colorSoltado4 = ImagenBotonLevel_4.color;
            colorSoltado4.a = alphaSoltado4;
            ImagenBotonLevel_4.color = colorSoltado4;
            VariablesGlobales.Level = 4;
            ScriptGUILoading.ActivarLoading();
            UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
          } else {
            // touchCount is read again in each condition, but it has one value within a frame.
            // Either every release test sees zero, or none does.
            if ((UnityEngine.Input.touchCount == 0 && BotonLevel_5_Pulsado)) {
              alphaSoltado5 = 0.7f;
              colorSoltado5 = ImagenBotonLevel_5.color;
              colorSoltado5.a = alphaSoltado5;
              ImagenBotonLevel_5.color = colorSoltado5;
              // Besides the button whose alpha is written, the value 5 is the only thing that
              // differs between this branch and its neighbours.
              VariablesGlobales.Level = 5;
              ScriptGUILoading.ActivarLoading();
              UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
            } else {
              // With several flags true, only the lowest number loads. Trace: flags 6 and 20 are
              // true on release; test 6 passes first, and the else keeps test 20 from running.
              if ((UnityEngine.Input.touchCount == 0 && BotonLevel_6_Pulsado)) {
                alphaSoltado6 = 0.7f;
                colorSoltado6 = ImagenBotonLevel_6.color;
                colorSoltado6.a = alphaSoltado6;
                ImagenBotonLevel_6.color = colorSoltado6;
                VariablesGlobales.Level = 6;
                ScriptGUILoading.ActivarLoading();
                UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
              } else {
                // Only one branch of this chain runs per frame, so one release frame triggers at
                // most one ActivarLoading call and one LoadLevel call.
                if ((UnityEngine.Input.touchCount == 0 && BotonLevel_7_Pulsado)) {
                  alphaSoltado7 = 0.7f;
                  colorSoltado7 = ImagenBotonLevel_7.color;
                  colorSoltado7.a = alphaSoltado7;
                  ImagenBotonLevel_7.color = colorSoltado7;
                  VariablesGlobales.Level = 7;
                  ScriptGUILoading.ActivarLoading();
                  UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                } else {
                  // A frame with no touches and no flags set walks all fifty tests, each one
                  // false, and does nothing.
                  if ((UnityEngine.Input.touchCount == 0 && BotonLevel_8_Pulsado)) {
                    alphaSoltado8 = 0.7f;
                    colorSoltado8 = ImagenBotonLevel_8.color;
                    colorSoltado8.a = alphaSoltado8;
                    ImagenBotonLevel_8.color = colorSoltado8;
                    VariablesGlobales.Level = 8;
                    ScriptGUILoading.ActivarLoading();
                    UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                  } else {
                    // Trace: the player presses button 9, holds it for several frames, then lifts.
                    // During the hold touchCount is 1, so this test is false. The first frame
                    // after lifting sees 0 with BotonLevel_9_Pulsado true, and level 9 loads.
                    if ((UnityEngine.Input.touchCount == 0 && BotonLevel_9_Pulsado)) {
                      alphaSoltado9 = 0.7f;
                      colorSoltado9 = ImagenBotonLevel_9.color;
                      colorSoltado9.a = alphaSoltado9;
                      ImagenBotonLevel_9.color = colorSoltado9;
                      VariablesGlobales.Level = 9;
                      ScriptGUILoading.ActivarLoading();
                      UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                    } else {
                      // Two-digit levels follow the same rule as one-digit ones: Level receives
                      // the plain int 10, with no offset.
                      if ((UnityEngine.Input.touchCount == 0 && BotonLevel_10_Pulsado)) {
                        alphaSoltado10 = 0.7f;
                        colorSoltado10 = ImagenBotonLevel_10.color;
                        colorSoltado10.a = alphaSoltado10;
                        ImagenBotonLevel_10.color = colorSoltado10;
                        VariablesGlobales.Level = 10;
                        ScriptGUILoading.ActivarLoading();
                        UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                      } else {
                        // The released alpha goes on the same image that was pressed,
                        // ImagenBotonLevel_11, built from its current color so any tint is kept.
                        if ((UnityEngine.Input.touchCount == 0 && BotonLevel_11_Pulsado)) {
                          alphaSoltado11 = 0.7f;
                          colorSoltado11 = ImagenBotonLevel_11.color;
                          colorSoltado11.a = alphaSoltado11;
                          ImagenBotonLevel_11.color = colorSoltado11;
                          VariablesGlobales.Level = 11;
                          ScriptGUILoading.ActivarLoading();
                          UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                        } else {
                          // Scene name and loading call are the same for all levels; only the
                          // value given to VariablesGlobales.Level differs from branch to branch.
                          if ((UnityEngine.Input.touchCount == 0 && BotonLevel_12_Pulsado)) {
                            alphaSoltado12 = 0.7f;
                            colorSoltado12 = ImagenBotonLevel_12.color;
                            colorSoltado12.a = alphaSoltado12;
                            ImagenBotonLevel_12.color = colorSoltado12;
                            VariablesGlobales.Level = 12;
                            ScriptGUILoading.ActivarLoading();
                            UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                          } else {
                            // The && tests touchCount first, so on a frame with a finger down the
                            // flag field is not even read.
                            if ((UnityEngine.Input.touchCount == 0 && BotonLevel_13_Pulsado)) {
                              alphaSoltado13 = 0.7f;
                              colorSoltado13 = ImagenBotonLevel_13.color;
                              colorSoltado13.a = alphaSoltado13;
                              ImagenBotonLevel_13.color = colorSoltado13;
                              VariablesGlobales.Level = 13;
                              ScriptGUILoading.ActivarLoading();
                              UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                            } else {
                              // A flag set while a finger was on button 14 in any earlier frame
                              // still counts here; the chain puts no time limit between press and
                              // release.
                              if ((UnityEngine.Input.touchCount == 0 && BotonLevel_14_Pulsado)) {
                                alphaSoltado14 = 0.7f;
                                colorSoltado14 = ImagenBotonLevel_14.color;
                                colorSoltado14.a = alphaSoltado14;
                                ImagenBotonLevel_14.color = colorSoltado14;
                                VariablesGlobales.Level = 14;
                                ScriptGUILoading.ActivarLoading();
                                UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                              } else {
                                // Trace with flags 15 and 40 both set: release loads 15, and
                                // button 40 keeps its pressed alpha of 0.5 because its branch
                                // never runs.
                                if ((UnityEngine.Input.touchCount == 0 && BotonLevel_15_Pulsado)) {
                                  alphaSoltado15 = 0.7f;
                                  colorSoltado15 = ImagenBotonLevel_15.color;
                                  colorSoltado15.a = alphaSoltado15;
                                  ImagenBotonLevel_15.color = colorSoltado15;
                                  VariablesGlobales.Level = 15;
                                  ScriptGUILoading.ActivarLoading();
                                  UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                } else {
                                  // Between a press on 16 and the load there is exactly one
                                  // release frame: the first frame with zero touches while the
                                  // flag is true requests the scene.
                                  if ((UnityEngine.Input.touchCount == 0 && BotonLevel_16_Pulsado)) {
                                    alphaSoltado16 = 0.7f;
                                    colorSoltado16 = ImagenBotonLevel_16.color;
                                    colorSoltado16.a = alphaSoltado16;
                                    ImagenBotonLevel_16.color = colorSoltado16;
                                    VariablesGlobales.Level = 16;
                                    ScriptGUILoading.ActivarLoading();
                                    UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                  } else {
                                    // This branch runs only when flags 1 to 16 are all false at
                                    // the moment of release.
                                    if ((UnityEngine.Input.touchCount == 0 && BotonLevel_17_Pulsado)) {
                                      alphaSoltado17 = 0.7f;
                                      colorSoltado17 = ImagenBotonLevel_17.color;
                                      colorSoltado17.a = alphaSoltado17;
                                      ImagenBotonLevel_17.color = colorSoltado17;
                                      VariablesGlobales.Level = 17;
                                      ScriptGUILoading.ActivarLoading();
                                      UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                    } else {
                                      // Apart from the number 18, this branch is the same as its
                                      // neighbours; its image, scratch pair, flag and Level value
                                      // must all carry that same number.
                                      if ((UnityEngine.Input.touchCount == 0 && BotonLevel_18_Pulsado)) {
                                        alphaSoltado18 = 0.7f;
                                        colorSoltado18 = ImagenBotonLevel_18.color;
                                        colorSoltado18.a = alphaSoltado18;
                                        ImagenBotonLevel_18.color = colorSoltado18;
                                        VariablesGlobales.Level = 18;
                                        ScriptGUILoading.ActivarLoading();
                                        UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                      } else {
                                        // If button 19 was pressed while unlocked, it loads even
                                        // if LEVEL_19_ACTIVADO changed afterward, because the
                                        // release trusts the flag.
                                        if ((UnityEngine.Input.touchCount == 0 && BotonLevel_19_Pulsado)) {
                                          alphaSoltado19 = 0.7f;
                                          colorSoltado19 = ImagenBotonLevel_19.color;
                                          colorSoltado19.a = alphaSoltado19;
                                          ImagenBotonLevel_19.color = colorSoltado19;
                                          VariablesGlobales.Level = 19;
                                          ScriptGUILoading.ActivarLoading();
                                          UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                        } else {
                                          // Twenty tests in, every lower-numbered press is ruled
                                          // out, so a true flag here marks the smallest pressed
                                          // level.
                                          if ((UnityEngine.Input.touchCount == 0 && BotonLevel_20_Pulsado)) {
                                            alphaSoltado20 = 0.7f;
                                            colorSoltado20 = ImagenBotonLevel_20.color;
                                            colorSoltado20.a = alphaSoltado20;
                                            ImagenBotonLevel_20.color = colorSoltado20;
                                            VariablesGlobales.Level = 20;
                                            ScriptGUILoading.ActivarLoading();
                                            UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                          } else {
                                            // Release needs touchCount to be exactly zero. Lifting
                                            // one of two fingers leaves touchCount at 1, and
                                            // loading waits until the second finger lifts too.
                                            if ((UnityEngine.Input.touchCount == 0 && BotonLevel_21_Pulsado)) {
                                              alphaSoltado21 = 0.7f;
                                              colorSoltado21 = ImagenBotonLevel_21.color;
                                              colorSoltado21.a = alphaSoltado21;
                                              ImagenBotonLevel_21.color = colorSoltado21;
                                              VariablesGlobales.Level = 21;
                                              ScriptGUILoading.ActivarLoading();
                                              UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                            } else {
                                              // On the frame this branch runs, the press loop did
                                              // not run at all, since touchCount was zero. The
                                              // flag therefore comes from an earlier frame.
                                              if ((UnityEngine.Input.touchCount == 0 && BotonLevel_22_Pulsado)) {
                                                alphaSoltado22 = 0.7f;
                                                colorSoltado22 = ImagenBotonLevel_22.color;
                                                colorSoltado22.a = alphaSoltado22;
                                                ImagenBotonLevel_22.color = colorSoltado22;
                                                VariablesGlobales.Level = 22;
                                                ScriptGUILoading.ActivarLoading();
                                                UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                              } else {
                                                // Level 23 goes into a static member of
                                                // VariablesGlobales. Static fields keep their value
                                                // when LoadLevel replaces the scene's objects.
                                                if ((UnityEngine.Input.touchCount == 0 && BotonLevel_23_Pulsado)) {
                                                  alphaSoltado23 = 0.7f;
                                                  colorSoltado23 = ImagenBotonLevel_23.color;
                                                  colorSoltado23.a = alphaSoltado23;
                                                  ImagenBotonLevel_23.color = colorSoltado23;
                                                  VariablesGlobales.Level = 23;
                                                  ScriptGUILoading.ActivarLoading();
                                                  UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                } else {
                                                  // Trace: press 24, slide the finger onto unlocked
                                                  // button 30, lift. Both flags are true, and because
                                                  // this test comes first, level 24 loads.
                                                  if ((UnityEngine.Input.touchCount == 0 && BotonLevel_24_Pulsado)) {
                                                    alphaSoltado24 = 0.7f;
                                                    colorSoltado24 = ImagenBotonLevel_24.color;
                                                    colorSoltado24.a = alphaSoltado24;
                                                    ImagenBotonLevel_24.color = colorSoltado24;
                                                    VariablesGlobales.Level = 24;
                                                    ScriptGUILoading.ActivarLoading();
                                                    UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                  } else {
                                                    // The release alpha 0.7 for button 25 is written on
                                                    // the frame that also requests the scene.
                                                    if ((UnityEngine.Input.touchCount == 0 && BotonLevel_25_Pulsado)) {
                                                      alphaSoltado25 = 0.7f;
                                                      colorSoltado25 = ImagenBotonLevel_25.color;
                                                      colorSoltado25.a = alphaSoltado25;
                                                      ImagenBotonLevel_25.color = colorSoltado25;
                                                      VariablesGlobales.Level = 25;
                                                      ScriptGUILoading.ActivarLoading();
                                                      UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                    } else {
                                                      // A tap on a locked button 26 never reaches here,
                                                      // because its flag was never set. The tap gives no
                                                      // press look and no load.
                                                      if ((UnityEngine.Input.touchCount == 0 && BotonLevel_26_Pulsado)) {
                                                        alphaSoltado26 = 0.7f;
                                                        colorSoltado26 = ImagenBotonLevel_26.color;
                                                        colorSoltado26.a = alphaSoltado26;
                                                        ImagenBotonLevel_26.color = colorSoltado26;
                                                        VariablesGlobales.Level = 26;
                                                        ScriptGUILoading.ActivarLoading();
                                                        UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                      } else {
                                                        // A true test ends the chain; the deeper else blocks
                                                        // for 28 through 50 are not evaluated on that frame.
                                                        if ((UnityEngine.Input.touchCount == 0 && BotonLevel_27_Pulsado)) {
                                                          alphaSoltado27 = 0.7f;
                                                          colorSoltado27 = ImagenBotonLevel_27.color;
                                                          colorSoltado27.a = alphaSoltado27;
                                                          ImagenBotonLevel_27.color = colorSoltado27;
                                                          VariablesGlobales.Level = 27;
                                                          ScriptGUILoading.ActivarLoading();
                                                          UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                        } else {
                                                          // This chain reads the flags and never writes them;
                                                          // no branch of Update sets a BotonLevel_N_Pulsado
                                                          // back to false.
                                                          if ((UnityEngine.Input.touchCount == 0 && BotonLevel_28_Pulsado)) {
                                                            alphaSoltado28 = 0.7f;
                                                            colorSoltado28 = ImagenBotonLevel_28.color;
                                                            colorSoltado28.a = alphaSoltado28;
                                                            ImagenBotonLevel_28.color = colorSoltado28;
                                                            VariablesGlobales.Level = 28;
                                                            ScriptGUILoading.ActivarLoading();
                                                            UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                          } else {
                                                            // Level numbers rise by one per branch, from 1 at
                                                            // the top of the chain to 50 at the bottom; level 29
                                                            // is the twenty-ninth test.
                                                            if ((UnityEngine.Input.touchCount == 0 && BotonLevel_29_Pulsado)) {
                                                              alphaSoltado29 = 0.7f;
                                                              colorSoltado29 = ImagenBotonLevel_29.color;
                                                              colorSoltado29.a = alphaSoltado29;
                                                              ImagenBotonLevel_29.color = colorSoltado29;
                                                              VariablesGlobales.Level = 29;
                                                              ScriptGUILoading.ActivarLoading();
                                                              UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                            } else {
                                                              // 30 is stored when this is the lowest flag set; the
                                                              // same number names ImagenBotonLevel_30 and
                                                              // BotonLevel_30_Pulsado.
                                                              if ((UnityEngine.Input.touchCount == 0 && BotonLevel_30_Pulsado)) {
                                                                alphaSoltado30 = 0.7f;
                                                                colorSoltado30 = ImagenBotonLevel_30.color;
                                                                colorSoltado30.a = alphaSoltado30;
                                                                ImagenBotonLevel_30.color = colorSoltado30;
                                                                VariablesGlobales.Level = 30;
                                                                ScriptGUILoading.ActivarLoading();
                                                                UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                              } else {
                                                                // Release checks neither touch phase nor position;
                                                                // the condition depends only on the current finger
                                                                // count and the stored flag.
                                                                if ((UnityEngine.Input.touchCount == 0 && BotonLevel_31_Pulsado)) {
                                                                  alphaSoltado31 = 0.7f;
                                                                  colorSoltado31 = ImagenBotonLevel_31.color;
                                                                  colorSoltado31.a = alphaSoltado31;
                                                                  ImagenBotonLevel_31.color = colorSoltado31;
                                                                  VariablesGlobales.Level = 31;
                                                                  ScriptGUILoading.ActivarLoading();
                                                                  UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                } else {
                                                                  // Trace where nothing loads: flag 32 is true, but
                                                                  // one finger still rests on the screen, so
                                                                  // touchCount is 1. Every test fails, and the press
                                                                  // loop may set more flags on this frame.
                                                                  if ((UnityEngine.Input.touchCount == 0 && BotonLevel_32_Pulsado)) {
                                                                    alphaSoltado32 = 0.7f;
                                                                    colorSoltado32 = ImagenBotonLevel_32.color;
                                                                    colorSoltado32.a = alphaSoltado32;
                                                                    ImagenBotonLevel_32.color = colorSoltado32;
                                                                    VariablesGlobales.Level = 32;
                                                                    ScriptGUILoading.ActivarLoading();
                                                                    UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                  } else {
                                                                    // The chosen level leaves through
                                                                    // VariablesGlobales.Level rather than through an
                                                                    // argument, since LoadLevel takes only the scene
                                                                    // name.
                                                                    if ((UnityEngine.Input.touchCount == 0 && BotonLevel_33_Pulsado)) {
                                                                      alphaSoltado33 = 0.7f;
                                                                      colorSoltado33 = ImagenBotonLevel_33.color;
                                                                      colorSoltado33.a = alphaSoltado33;
                                                                      ImagenBotonLevel_33.color = colorSoltado33;
                                                                      VariablesGlobales.Level = 33;
                                                                      ScriptGUILoading.ActivarLoading();
                                                                      UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                    } else {
                                                                      // A long press and a short tap on button 34 behave
                                                                      // the same. Once the flag is set, the first
                                                                      // zero-touch frame loads level 34.
                                                                      if ((UnityEngine.Input.touchCount == 0 && BotonLevel_34_Pulsado)) {
                                                                        alphaSoltado34 = 0.7f;
                                                                        colorSoltado34 = ImagenBotonLevel_34.color;
                                                                        colorSoltado34.a = alphaSoltado34;
                                                                        ImagenBotonLevel_34.color = colorSoltado34;
                                                                        VariablesGlobales.Level = 34;
                                                                        ScriptGUILoading.ActivarLoading();
                                                                        UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                      } else {
                                                                        // Trace: flag 35 alone is true and touchCount is 0.
                                                                        // Tests 1 to 34 each fail on their flag and this one
                                                                        // passes, so alpha becomes 0.7 and Level 35 is
                                                                        // stored. The loading call and the scene request
                                                                        // follow.
                                                                        if ((UnityEngine.Input.touchCount == 0 && BotonLevel_35_Pulsado)) {
                                                                          alphaSoltado35 = 0.7f;
                                                                          colorSoltado35 = ImagenBotonLevel_35.color;
                                                                          colorSoltado35.a = alphaSoltado35;
                                                                          ImagenBotonLevel_35.color = colorSoltado35;
                                                                          VariablesGlobales.Level = 35;
                                                                          ScriptGUILoading.ActivarLoading();
                                                                          UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                        } else {
                                                                          // Pressed and released alphas, 0.5 and 0.7, are
                                                                          // plain constants written in each branch, not shared
                                                                          // fields; changing one level's look touches only its
                                                                          // own branches.
                                                                          if ((UnityEngine.Input.touchCount == 0 && BotonLevel_36_Pulsado)) {
                                                                            alphaSoltado36 = 0.7f;
                                                                            colorSoltado36 = ImagenBotonLevel_36.color;
                                                                            colorSoltado36.a = alphaSoltado36;
                                                                            ImagenBotonLevel_36.color = colorSoltado36;
                                                                            VariablesGlobales.Level = 36;
                                                                            ScriptGUILoading.ActivarLoading();
                                                                            UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                          } else {
                                                                            // If level 5 was also flagged in the same gesture,
                                                                            // level 5 loads instead of 37, because this chain
                                                                            // prefers the lower number.
                                                                            if ((UnityEngine.Input.touchCount == 0 && BotonLevel_37_Pulsado)) {
                                                                              alphaSoltado37 = 0.7f;
                                                                              colorSoltado37 = ImagenBotonLevel_37.color;
                                                                              colorSoltado37.a = alphaSoltado37;
                                                                              ImagenBotonLevel_37.color = colorSoltado37;
                                                                              VariablesGlobales.Level = 37;
                                                                              ScriptGUILoading.ActivarLoading();
                                                                              UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                            } else {
                                                                              // The level is picked at release, not at press.
                                                                              // Holding 38 and adding a finger on unlocked button
                                                                              // 2 before lifting both makes level 2 load.
                                                                              if ((UnityEngine.Input.touchCount == 0 && BotonLevel_38_Pulsado)) {
                                                                                alphaSoltado38 = 0.7f;
                                                                                colorSoltado38 = ImagenBotonLevel_38.color;
                                                                                colorSoltado38.a = alphaSoltado38;
                                                                                ImagenBotonLevel_38.color = colorSoltado38;
                                                                                VariablesGlobales.Level = 38;
                                                                                ScriptGUILoading.ActivarLoading();
                                                                                UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                              } else {
                                                                                // This chain only ever stores integers 1 to 50 in
                                                                                // VariablesGlobales.Level, each equal to the number
                                                                                // in the matched flag's name.
                                                                                if ((UnityEngine.Input.touchCount == 0 && BotonLevel_39_Pulsado)) {
                                                                                  alphaSoltado39 = 0.7f;
                                                                                  colorSoltado39 = ImagenBotonLevel_39.color;
                                                                                  colorSoltado39.a = alphaSoltado39;
                                                                                  ImagenBotonLevel_39.color = colorSoltado39;
                                                                                  VariablesGlobales.Level = 39;
                                                                                  ScriptGUILoading.ActivarLoading();
                                                                                  UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                                } else {
                                                                                  // When this branch runs, no other button changes
                                                                                  // alpha on this frame, so buttons pressed earlier
                                                                                  // keep their 0.5.
                                                                                  if ((UnityEngine.Input.touchCount == 0 && BotonLevel_40_Pulsado)) {
                                                                                    alphaSoltado40 = 0.7f;
                                                                                    colorSoltado40 = ImagenBotonLevel_40.color;
                                                                                    colorSoltado40.a = alphaSoltado40;
                                                                                    ImagenBotonLevel_40.color = colorSoltado40;
                                                                                    VariablesGlobales.Level = 40;
                                                                                    ScriptGUILoading.ActivarLoading();
                                                                                    UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                                  } else {
                                                                                    // Release order comes from the nesting, not from
                                                                                    // when buttons were pressed. A press on 41 made
                                                                                    // before a press on 45 behaves the same as one made
                                                                                    // after.
                                                                                    if ((UnityEngine.Input.touchCount == 0 && BotonLevel_41_Pulsado)) {
                                                                                      alphaSoltado41 = 0.7f;
                                                                                      colorSoltado41 = ImagenBotonLevel_41.color;
                                                                                      colorSoltado41.a = alphaSoltado41;
                                                                                      ImagenBotonLevel_41.color = colorSoltado41;
                                                                                      VariablesGlobales.Level = 41;
                                                                                      ScriptGUILoading.ActivarLoading();
                                                                                      UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                                    } else {
                                                                                      // Every release branch makes the same three calls in
                                                                                      // the same order after the alpha write. Changing the
                                                                                      // hand-off means changing all fifty branches alike.
                                                                                      if ((UnityEngine.Input.touchCount == 0 && BotonLevel_42_Pulsado)) {
                                                                                        alphaSoltado42 = 0.7f;
                                                                                        colorSoltado42 = ImagenBotonLevel_42.color;
                                                                                        colorSoltado42.a = alphaSoltado42;
                                                                                        ImagenBotonLevel_42.color = colorSoltado42;
                                                                                        VariablesGlobales.Level = 42;
                                                                                        ScriptGUILoading.ActivarLoading();
                                                                                        UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                                      } else {
                                                                                        // The test compares touchCount with 0 using ==, so
                                                                                        // it is true on each zero-touch frame in which flag
                                                                                        // 43 is still set and no lower flag is.
                                                                                        if ((UnityEngine.Input.touchCount == 0 && BotonLevel_43_Pulsado)) {
                                                                                          alphaSoltado43 = 0.7f;
                                                                                          colorSoltado43 = ImagenBotonLevel_43.color;
                                                                                          colorSoltado43.a = alphaSoltado43;
                                                                                          ImagenBotonLevel_43.color = colorSoltado43;
                                                                                          VariablesGlobales.Level = 43;
                                                                                          ScriptGUILoading.ActivarLoading();
                                                                                          UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                                        } else {
                                                                                          // Level 44 is reached only if the gesture flagged no
                                                                                          // button below 44.
                                                                                          if ((UnityEngine.Input.touchCount == 0 && BotonLevel_44_Pulsado)) {
                                                                                            alphaSoltado44 = 0.7f;
                                                                                            colorSoltado44 = ImagenBotonLevel_44.color;
                                                                                            colorSoltado44.a = alphaSoltado44;
                                                                                            ImagenBotonLevel_44.color = colorSoltado44;
                                                                                            VariablesGlobales.Level = 44;
                                                                                            ScriptGUILoading.ActivarLoading();
                                                                                            UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                                          } else {
                                                                                            // The scene name is the same literal in every
                                                                                            // branch, so renaming the campaign scene means
                                                                                            // changing all fifty calls.
                                                                                            if ((UnityEngine.Input.touchCount == 0 && BotonLevel_45_Pulsado)) {
                                                                                              alphaSoltado45 = 0.7f;
                                                                                              colorSoltado45 = ImagenBotonLevel_45.color;
                                                                                              colorSoltado45.a = alphaSoltado45;
                                                                                              ImagenBotonLevel_45.color = colorSoltado45;
                                                                                              VariablesGlobales.Level = 45;
                                                                                              ScriptGUILoading.ActivarLoading();
                                                                                              UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                                            } else {
                                                                                              // Trace with two fingers pressed on 46 and 47 and
                                                                                              // lifted on the same frame: touchCount drops to 0,
                                                                                              // both flags are true, and this test wins, so Level
                                                                                              // becomes 46.
                                                                                              if ((UnityEngine.Input.touchCount == 0 && BotonLevel_46_Pulsado)) {
                                                                                                alphaSoltado46 = 0.7f;
                                                                                                colorSoltado46 = ImagenBotonLevel_46.color;
                                                                                                colorSoltado46.a = alphaSoltado46;
                                                                                                ImagenBotonLevel_46.color = colorSoltado46;
                                                                                                VariablesGlobales.Level = 46;
                                                                                                ScriptGUILoading.ActivarLoading();
                                                                                                UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                                              } else {
                                                                                                // Reaching this test on a zero-touch frame means
                                                                                                // flags 1 through 46 are all false.
                                                                                                if ((UnityEngine.Input.touchCount == 0 && BotonLevel_47_Pulsado)) {
                                                                                                  alphaSoltado47 = 0.7f;
                                                                                                  colorSoltado47 = ImagenBotonLevel_47.color;
                                                                                                  colorSoltado47.a = alphaSoltado47;
                                                                                                  ImagenBotonLevel_47.color = colorSoltado47;
                                                                                                  VariablesGlobales.Level = 47;
                                                                                                  ScriptGUILoading.ActivarLoading();
                                                                                                  UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                                                } else {
                                                                                                  // The released look goes on button 48's own image
                                                                                                  // only; any other flagged button keeps its dimmed
                                                                                                  // alpha.
                                                                                                  if ((UnityEngine.Input.touchCount == 0 && BotonLevel_48_Pulsado)) {
                                                                                                    alphaSoltado48 = 0.7f;
                                                                                                    colorSoltado48 = ImagenBotonLevel_48.color;
                                                                                                    colorSoltado48.a = alphaSoltado48;
                                                                                                    ImagenBotonLevel_48.color = colorSoltado48;
                                                                                                    VariablesGlobales.Level = 48;
                                                                                                    ScriptGUILoading.ActivarLoading();
                                                                                                    UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                                                  } else {
                                                                                                    // Level 49 wins over 50 whenever both flags are set,
                                                                                                    // because this test comes first.
                                                                                                    if ((UnityEngine.Input.touchCount == 0 && BotonLevel_49_Pulsado)) {
                                                                                                      alphaSoltado49 = 0.7f;
                                                                                                      colorSoltado49 = ImagenBotonLevel_49.color;
                                                                                                      colorSoltado49.a = alphaSoltado49;
                                                                                                      ImagenBotonLevel_49.color = colorSoltado49;
                                                                                                      VariablesGlobales.Level = 49;
                                                                                                      ScriptGUILoading.ActivarLoading();
                                                                                                      UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                                                    } else {
                                                                                                      // Last test. If it fails too, either no flag is set
                                                                                                      // or a finger is still down, and the frame ends with
                                                                                                      // no change from the release pass.
                                                                                                      if ((UnityEngine.Input.touchCount == 0 && BotonLevel_50_Pulsado)) {
                                                                                                        alphaSoltado50 = 0.7f;
                                                                                                        colorSoltado50 = ImagenBotonLevel_50.color;
                                                                                                        colorSoltado50.a = alphaSoltado50;
                                                                                                        ImagenBotonLevel_50.color = colorSoltado50;
                                                                                                        // 50 is the highest value this method ever assigns
                                                                                                        // to VariablesGlobales.Level.
                                                                                                        VariablesGlobales.Level = 50;
                                                                                                        ScriptGUILoading.ActivarLoading();
                                                                                                        UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
                                                                                                      }
                                                                                                    }
                                                                                                  }
                                                                                                }
                                                                                              }
                                                                                            }
                                                                                          }
                                                                                        }
                                                                                      }
                                                                                    }
                                                                                  }
                                                                                }
                                                                              }
                                                                            }
                                                                          }
                                                                        }
                                                                      }
                                                                    }
                                                                  }
                                                                }
                                                              }
                                                            }
                                                          }
                                                        }
                                                      }
                                                    }
                                                  }
                                                }
                                              }
                                            }
                                          }
                                        }
                                      }
                                    }
                                  }
                                }
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
    }
	}
}

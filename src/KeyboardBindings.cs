/*
 * Stores one rebindable XNA `Keys` value for each game action, turns it into a short upper-case
 * label, and draws that label on a key-cap sprite. The bindings fall into a single-player set, a
 * set of keys standing in for controller buttons, and four per-player "FULL" sets of 15 actions
 * each. Each binding has a private field with its default key, a get/set property, and a
 * `...String()` method. That method takes the enum name, upper-cases it and passes it through
 * `FixNumberStrings`, so digit keys, Shift/Control and `Oem` keys get shorter labels.
 * `KeyboardKeyDisplayedLength` and `DisplayAsKeyboardKey` both pick a narrow or wide cap by
 * whether the label has more than one character, and both draw on the fonts and sprite sheet held
 * by `Global.ScreenManager`. Nothing stops two actions from sharing a key, and several defaults
 * already do: `Keys.A` is the default for `simplePunch`, `x` and `moveLeftP3FULL`.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TaskForce
{
	/// <summary>
	/// Plain holder of key bindings with no constructor or validation. Every field starts at the
	/// default written on its declaration, and every property setter accepts any `Keys` value,
	/// including one already bound to another action.
	/// </summary>
	public class KeyboardBindings
	{
		/// <summary>
		/// Default punch key. Its label is traced as `Keys.A` → "A" → `ToUpper` "A" →
		/// `FixNumberStrings` leaves it unchanged, giving "A", a one-character label drawn on the
		/// narrow cap.
		/// </summary>
		private Keys simplePunch = Keys.A;
		public Keys SIMPLEPUNCH{ get { return simplePunch; } set { simplePunch = value; } }
		public string SIMPLEPUNCHString() {
			string temp = simplePunch.ToString ();
			temp = temp.ToUpper ();
			// `FixNumberStrings` must run after `ToUpper` because every case it matches is written
			// in upper case. The raw enum name "RightShift" would fall through, while "RIGHTSHIFT"
			// becomes "SHFT".
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		/// <summary>
		/// The same field, property and label-method pattern repeats for every binding below. Only
		/// the default key and the names differ.
		/// </summary>
		private Keys simpleKick = Keys.F;		
		public Keys SIMPLEKICK{ get { return simpleKick; } set { simpleKick = value; } }
		public string SIMPLEKICKString() {
			string temp = simpleKick.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		private Keys simpleSpecial = Keys.S;
		public Keys SIMPLESPECIAL{ get { return simpleSpecial; } set { simpleSpecial = value; } }
		public string SIMPLESPECIALString() {
			string temp = simpleSpecial.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		/// <summary>
		/// The second and third special moves get separate keys, E and R by default. Their labels
		/// are the single letters "E" and "R".
		/// </summary>
		private Keys simpleSpecial2 = Keys.E;
		public Keys SIMPLESPECIAL2{ get { return simpleSpecial2; } set { simpleSpecial2 = value; } }
		public string SIMPLESPECIAL2String() {
			string temp = simpleSpecial2.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys simpleSpecial3 = Keys.R;
		public Keys SIMPLESPECIAL3{ get { return simpleSpecial3; } set { simpleSpecial3 = value; } }
		public string SIMPLESPECIAL3String() {
			string temp = simpleSpecial3.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		/// <summary>
		/// `Keys.Space` gives the label "SPACE". Its five characters exceed one, so it is drawn
		/// with the small font on the wide cap.
		/// </summary>
		private Keys simpleJump = Keys.Space;
		public Keys SIMPLEJUMP{ get { return simpleJump; } set { simpleJump = value; } }
		public string SIMPLEJUMPString() {
			string temp = simpleJump.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		private Keys simpleGrab = Keys.D;
		public Keys SIMPLEGRAB{ get { return simpleGrab; } set { simpleGrab = value; } }
		public string SIMPLEGRABString() {
			string temp = simpleGrab.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		#region COMBOS
		/// <summary>
		/// Heal has its own key, H by default, and its label follows the same upper-case and fix-up
		/// path as the others.
		/// </summary>
		private Keys heal = Keys.H;
		public Keys HEAL{ get { return heal; } set { heal = value; } }
		public string HEALString() {
			string temp = heal.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		#endregion
		
		#region SPECIALS
		/// <summary>
		/// Roll defaults to W, the same key that `y` and `grabP2FULL` use by default.
		/// </summary>
		private Keys roll = Keys.W;
		public Keys ROLL{ get { return roll; } set { roll = value; } }
		public string ROLLString() {
			string temp = roll.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		#endregion
		
		/// <summary>
		/// Defend defaults to G, which is also the default for `kickP3FULL`.
		/// </summary>
		private Keys defend = Keys.G;
		public Keys DEFEND{ get { return defend; } set { defend = value; } }
		public string DEFENDString() {
			string temp = defend.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		/// <summary>
		/// Arrow-key movement defaults. `Keys.Up` gives the label "UP", two characters, so it is
		/// drawn on the wide cap.
		/// </summary>
		private Keys moveup=Keys.Up;
		public Keys MoveUp{ get { return moveup; } set { moveup = value; } }
		public string MoveUpString() {
			string temp = moveup.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		private Keys movedown=Keys.Down;
		public Keys MoveDown{ get { return movedown; } set { movedown = value; } }
		public string MoveDownString() {
			string temp = movedown.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		private Keys moveleft=Keys.Left;
		public Keys MoveLeft{ get { return moveleft; } set { moveleft = value; } }
		public string MoveLeftString() {
			string temp = moveleft.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		private Keys moveright=Keys.Right;
		public Keys MoveRight{ get { return moveright; } set { moveright = value; } }
		public string MoveRightString() {
			string temp = moveright.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		#region XBOXCONTROLLER
		/// <summary>
		/// Keyboard keys standing in for controller inputs. Escape left and right default to O and
		/// P, which the P2 and P3 stick-button and move-right bindings also use.
		/// </summary>
		private Keys escaperight=Keys.P;
		public Keys EscapeRight{ get { return escaperight; } set { escaperight = value; } }
		public string EscapeRightString() {
			string temp = escaperight.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		private Keys escapeleft=Keys.O;
		public Keys EscapeLeft{ get { return escapeleft; } set { escapeleft = value; } }
		public string EscapeLeftString() {
			string temp = escapeleft.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		/// <summary>
		/// These defaults match the single-player set: `x` = A (`simplePunch`), `y` = W (`roll`),
		/// `a` = Space (`simpleJump`) and `b` = D (`simpleGrab`).
		/// </summary>
		private Keys x=Keys.A;
		private Keys y=Keys.W;
		
		private Keys a=Keys.Space;
		private Keys b=Keys.D;
		
		/// <summary>
		/// The triggers default to the right-hand modifier keys. `FixNumberStrings` shortens their
		/// labels: "RIGHTSHIFT" becomes "SHFT" and "RIGHTCONTROL" becomes "CTRL".
		/// </summary>
		private Keys rt=Keys.RightShift;
		private Keys lt=Keys.RightControl;
			
		/// <summary>
		/// The bumpers default to X and Z, one-letter labels drawn on the narrow cap.
		/// </summary>
		private Keys rb=Keys.X;
		private Keys lb=Keys.Z;
		
		/// <summary>
		/// `iconbutton` defaults to I, which `rOLLLP2FULL` also uses by default.
		/// </summary>
		private Keys iconbutton=Keys.I;
		
		/// <summary>
		/// The property and label pairs for these fields are grouped after all the field
		/// declarations, but they behave the same as the pairs above.
		/// </summary>
		public Keys X{ get { return x; } set { x = value; } }
		public string XString() {
			string temp = x.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		public Keys Y{ get { return y; } set { y = value; } }
		public string YString() {
			string temp = y.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		public Keys A{ get { return a; } set { a = value; } }
		public string AString() {
			string temp = a.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		public Keys B{ get { return b; } set { b = value; } }
		public string BString() {
			string temp = b.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		public Keys RT{ get { return rt; } set { rt = value; } }
		public string RTString() {
			string temp = rt.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		public Keys LT{ get { return lt; } set { lt = value; } }
		public string LTString() {
			string temp = lt.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		public Keys RB{ get { return rb; } set { rb = value; } }
		public string RBString() {
			string temp = rb.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		public Keys LB{ get { return lb; } set { lb = value; } }
		public string LBString() {
			string temp = lb.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		public Keys IconButton{ get { return iconbutton; } set { iconbutton = value; } }
		public string IconButtonString() {
			string temp = iconbutton.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		#endregion
		
		
		#region FullBINDINGS
		/// <summary>
		/// Per-player bindings: four players with 15 actions each. Player 1 defaults run F1 through
		/// F11 and then D1 through D4. F-key labels such as "F10" pass through `FixNumberStrings`
		/// unchanged, so they are drawn on the wide cap.
		/// </summary>
		private Keys moveRightP1FULL=Keys.F1;
		public Keys MoveRightP1FULL{ get { return moveRightP1FULL; } set { moveRightP1FULL = value; } }
		public string MoveRightP1FULLString() {
			string temp = moveRightP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys moveLeftP1FULL=Keys.F2;
		public Keys MoveLeftP1FULL{ get { return moveLeftP1FULL; } set { moveLeftP1FULL = value; } }
		public string MoveLeftP1FULLString() {
			string temp = moveLeftP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys moveUpP1FULL=Keys.F3;
		public Keys MoveUpP1FULL{ get { return moveUpP1FULL; } set { moveUpP1FULL = value; } }
		public string MoveUpP1FULLString() {
			string temp = moveUpP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys moveDownP1FULL=Keys.F4;
		public Keys MoveDownP1FULL{ get { return moveDownP1FULL; } set { moveDownP1FULL = value; } }
		public string MoveDownP1FULLString() {
			string temp = moveDownP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys punchP1FULL=Keys.F5;
		public Keys PunchP1FULL{ get { return punchP1FULL; } set { punchP1FULL = value; } }
		public string PunchP1FULLString() {
			string temp = punchP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys kickP1FULL=Keys.F6;
		public Keys KickP1FULL{ get { return kickP1FULL; } set { kickP1FULL = value; } }
		public string KickP1FULLString() {
			string temp = kickP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys jumpP1FULL=Keys.F7;
		public Keys JumpP1FULL{ get { return jumpP1FULL; } set { jumpP1FULL = value; } }
		public string JumpP1FULLString() {
			// Reads the value through the `JumpP1FULL` property, not the field. The getter returns
			// the field directly, so the label is the same either way.
			string temp = JumpP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys grabP1FULL=Keys.F8;
		public Keys GrabP1FULL{ get { return grabP1FULL; } set { grabP1FULL = value; } }
		public string GrabP1FULLString() {
			string temp = grabP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
				
		/// <summary>
		/// Player 1 trigger and bumper defaults continue through F9, F10 and F11, so each label has
		/// at least two characters.
		/// </summary>
		private Keys rTP1FULL=Keys.F9;
		public Keys RTP1FULL{ get { return rTP1FULL; } set { rTP1FULL = value; } }
		public string RTP1FULLString() {
			string temp = rTP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys lTP1FULL=Keys.F10;
		public Keys LTP1FULL{ get { return lTP1FULL; } set { lTP1FULL = value; } }
		public string LTP1FULLString() {
			string temp = lTP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;	
		}
		private Keys rBP1FULL=Keys.F11;
		public Keys RBP1FULL{ get { return rBP1FULL; } set { rBP1FULL = value; } }
		public string RBP1FULLString() {
			string temp = rBP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;			
		}
		/// <summary>
		/// The first digit-row default. `Keys.D1` gives "D1", and `FixNumberStrings` maps that to
		/// "1", so the label becomes a single character and uses the narrow cap.
		/// </summary>
		private Keys lBP1FULL=Keys.D1;
		public Keys LBP1FULL{ get { return lBP1FULL; } set { lBP1FULL = value; } }
		public string LBP1FULLString() {
			string temp = lBP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;	
		}
		/// <summary>
		/// Roll right and roll left are separate bindings per player. For player 1 they default to
		/// D2 and D3, shown as "2" and "3".
		/// </summary>
		private Keys rOLLRP1FULL=Keys.D2;
		public Keys ROLLRP1FULL{ get { return rOLLRP1FULL; } set { rOLLRP1FULL = value; } }
		public string ROLLRP1FULLString() {
			string temp = rOLLRP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys rOLLLP1FULL=Keys.D3;
		public Keys ROLLLP1FULL{ get { return rOLLLP1FULL; } set { rOLLLP1FULL = value; } }
		public string ROLLLP1FULLString() {
			string temp = rOLLLP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;	
		}
		/// <summary>
		/// The stick-button binding for player 1 defaults to D4, labelled "4".
		/// </summary>
		private Keys sTICKBUTTONP1FULL=Keys.D4;
		public Keys STICKBUTTONP1FULL{ get { return sTICKBUTTONP1FULL; } set { sTICKBUTTONP1FULL = value; } }
		public string STICKBUTTONP1FULLString() {
			string temp = sTICKBUTTONP1FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;		
		}
				
				
		/// <summary>
		/// Player 2 defaults run D5 through D0 and then the top letter row Q through O. `Keys.D0`
		/// at `kickP2FULL` gives "D0", which becomes "0".
		/// </summary>
		private Keys moveRightP2FULL=Keys.D5;
		public Keys MoveRightP2FULL{ get { return moveRightP2FULL; } set { moveRightP2FULL = value; } }
		public string MoveRightP2FULLString() {
			string temp = moveRightP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys moveLeftP2FULL=Keys.D6;
		public Keys MoveLeftP2FULL{ get { return moveLeftP2FULL; } set { moveLeftP2FULL = value; } }
		public string MoveLeftP2FULLString() {
			string temp = moveLeftP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys moveUpP2FULL=Keys.D7;
		public Keys MoveUpP2FULL{ get { return moveUpP2FULL; } set { moveUpP2FULL = value; } }
		public string MoveUpP2FULLString() {
			string temp = moveUpP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys moveDownP2FULL=Keys.D8;
		public Keys MoveDownP2FULL{ get { return moveDownP2FULL; } set { moveDownP2FULL = value; } }
		public string MoveDownP2FULLString() {
			string temp = moveDownP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys punchP2FULL=Keys.D9;
		public Keys PunchP2FULL{ get { return punchP2FULL; } set { punchP2FULL = value; } }
		public string PunchP2FULLString() {
			string temp = punchP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys kickP2FULL=Keys.D0;
		public Keys KickP2FULL{ get { return kickP2FULL; } set { kickP2FULL = value; } }
		public string KickP2FULLString() {
			string temp = kickP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		/// <summary>
		/// Like the other players' jump labels, this one reads through the property instead of the
		/// field and gives the same value.
		/// </summary>
		private Keys jumpP2FULL=Keys.Q;
		public Keys JumpP2FULL{ get { return jumpP2FULL; } set { jumpP2FULL = value; } }
		public string JumpP2FULLString() {
			string temp = JumpP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		/// <summary>
		/// Defaults to W, shared with `roll` and `y`.
		/// </summary>
		private Keys grabP2FULL=Keys.W;
		public Keys GrabP2FULL{ get { return grabP2FULL; } set { grabP2FULL = value; } }
		public string GrabP2FULLString() {
			string temp = grabP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		
		/// <summary>
		/// Player 2 triggers, bumpers and rolls default to E, R, T, Y, U and I. Several of these
		/// coincide with single-player defaults, such as E for `simpleSpecial2` and R for
		/// `simpleSpecial3`.
		/// </summary>
		private Keys rTP2FULL=Keys.E;
		public Keys RTP2FULL{ get { return rTP2FULL; } set { rTP2FULL = value; } }
		public string RTP2FULLString() {
			string temp = rTP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys lTP2FULL=Keys.R;
		public Keys LTP2FULL{ get { return lTP2FULL; } set { lTP2FULL = value; } }
		public string LTP2FULLString() {
			string temp = lTP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;	
		}
		private Keys rBP2FULL=Keys.T;
		public Keys RBP2FULL{ get { return rBP2FULL; } set { rBP2FULL = value; } }
		public string RBP2FULLString() {
			string temp = rBP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;			
		}
		private Keys lBP2FULL=Keys.Y;
		public Keys LBP2FULL{ get { return lBP2FULL; } set { lBP2FULL = value; } }
		public string LBP2FULLString() {
			string temp = lBP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;	
		}
		private Keys rOLLRP2FULL=Keys.U;
		public Keys ROLLRP2FULL{ get { return rOLLRP2FULL; } set { rOLLRP2FULL = value; } }
		public string ROLLRP2FULLString() {
			string temp = rOLLRP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys rOLLLP2FULL=Keys.I;
		public Keys ROLLLP2FULL{ get { return rOLLLP2FULL; } set { rOLLLP2FULL = value; } }
		public string ROLLLP2FULLString() {
			string temp = rOLLLP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;	
		}
		private Keys sTICKBUTTONP2FULL=Keys.O;
		public Keys STICKBUTTONP2FULL{ get { return sTICKBUTTONP2FULL; } set { sTICKBUTTONP2FULL = value; } }
		public string STICKBUTTONP2FULLString() {
			string temp = sTICKBUTTONP2FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;		
		}
		
		/// <summary>
		/// Player 3 defaults run P and then the home row A through L, followed by Z, X, C, V and B.
		/// All of them are single letters, so every label is one character.
		/// </summary>
		private Keys moveRightP3FULL=Keys.P;
		public Keys MoveRightP3FULL{ get { return moveRightP3FULL; } set { moveRightP3FULL = value; } }
		public string MoveRightP3FULLString() {
			string temp = moveRightP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys moveLeftP3FULL=Keys.A;
		public Keys MoveLeftP3FULL{ get { return moveLeftP3FULL; } set { moveLeftP3FULL = value; } }
		public string MoveLeftP3FULLString() {
			string temp = moveLeftP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys moveUpP3FULL=Keys.S;
		public Keys MoveUpP3FULL{ get { return moveUpP3FULL; } set { moveUpP3FULL = value; } }
		public string MoveUpP3FULLString() {
			string temp = moveUpP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys moveDownP3FULL=Keys.D;
		public Keys MoveDownP3FULL{ get { return moveDownP3FULL; } set { moveDownP3FULL = value; } }
		public string MoveDownP3FULLString() {
			string temp = moveDownP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys punchP3FULL=Keys.F;
		public Keys PunchP3FULL{ get { return punchP3FULL; } set { punchP3FULL = value; } }
		public string PunchP3FULLString() {
			string temp = punchP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		/// <summary>
		/// Defaults to G, shared with `defend`.
		/// </summary>
		private Keys kickP3FULL=Keys.G;
		public Keys KickP3FULL{ get { return kickP3FULL; } set { kickP3FULL = value; } }
		public string KickP3FULLString() {
			string temp = kickP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys jumpP3FULL=Keys.H;
		public Keys JumpP3FULL{ get { return jumpP3FULL; } set { jumpP3FULL = value; } }
		public string JumpP3FULLString() {
			string temp = JumpP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys grabP3FULL=Keys.J;
		public Keys GrabP3FULL{ get { return grabP3FULL; } set { grabP3FULL = value; } }
		public string GrabP3FULLString() {
			string temp = grabP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		private Keys rTP3FULL=Keys.K;
		public Keys RTP3FULL{ get { return rTP3FULL; } set { rTP3FULL = value; } }
		public string RTP3FULLString() {
			string temp = rTP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys lTP3FULL=Keys.L;
		public Keys LTP3FULL{ get { return lTP3FULL; } set { lTP3FULL = value; } }
		public string LTP3FULLString() {
			string temp = lTP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;	
		}
		/// <summary>
		/// Player 3 bumpers default to Z and X, the same keys as `rb` and `lb` in the controller
		/// set but in swapped roles.
		/// </summary>
		private Keys rBP3FULL=Keys.Z;
		public Keys RBP3FULL{ get { return rBP3FULL; } set { rBP3FULL = value; } }
		public string RBP3FULLString() {
			string temp = rBP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;			
		}
		private Keys lBP3FULL=Keys.X;
		public Keys LBP3FULL{ get { return lBP3FULL; } set { lBP3FULL = value; } }
		public string LBP3FULLString() {
			string temp = lBP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;	
		}
		private Keys rOLLRP3FULL=Keys.C;
		public Keys ROLLRP3FULL{ get { return rOLLRP3FULL; } set { rOLLRP3FULL = value; } }
		public string ROLLRP3FULLString() {
			string temp = rOLLRP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys rOLLLP3FULL=Keys.V;
		public Keys ROLLLP3FULL{ get { return rOLLLP3FULL; } set { rOLLLP3FULL = value; } }
		public string ROLLLP3FULLString() {
			string temp = rOLLLP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;	
		}
		private Keys sTICKBUTTONP3FULL=Keys.B;
		public Keys STICKBUTTONP3FULL{ get { return sTICKBUTTONP3FULL; } set { sTICKBUTTONP3FULL = value; } }
		public string STICKBUTTONP3FULLString() {
			string temp = sTICKBUTTONP3FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;		
		}
		
		/// <summary>
		/// Player 4 defaults use N and M, punctuation keys, Space and the arrow keys. The arrow
		/// defaults coincide with `MoveUp`, `MoveDown`, `MoveLeft` and `MoveRight`.
		/// </summary>
		private Keys moveRightP4FULL=Keys.N;
		public Keys MoveRightP4FULL{ get { return moveRightP4FULL; } set { moveRightP4FULL = value; } }
		public string MoveRightP4FULLString() {
			string temp = moveRightP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys moveLeftP4FULL=Keys.M;
		public Keys MoveLeftP4FULL{ get { return moveLeftP4FULL; } set { moveLeftP4FULL = value; } }
		public string MoveLeftP4FULLString() {
			string temp = moveLeftP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		/// <summary>
		/// `Keys.OemComma` gives "OEMCOMMA". `FixNumberStrings` strips the "OEM" prefix, so the
		/// label is "COMMA".
		/// </summary>
		private Keys moveUpP4FULL=Keys.OemComma;
		public Keys MoveUpP4FULL{ get { return moveUpP4FULL; } set { moveUpP4FULL = value; } }
		public string MoveUpP4FULLString() {
			string temp = moveUpP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys moveDownP4FULL=Keys.OemPeriod;
		public Keys MoveDownP4FULL{ get { return moveDownP4FULL; } set { moveDownP4FULL = value; } }
		public string MoveDownP4FULLString() {
			string temp = moveDownP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		/// <summary>
		/// Defaults to Space, shared with `simpleJump` and `a`, so the label is "SPACE".
		/// </summary>
		private Keys punchP4FULL=Keys.Space;
		public Keys PunchP4FULL{ get { return punchP4FULL; } set { punchP4FULL = value; } }
		public string PunchP4FULLString() {
			string temp = punchP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		/// <summary>
		/// Player 4 kick, jump, grab and right trigger default to the arrow keys Up, Down, Left and
		/// Right, labelled "UP", "DOWN", "LEFT" and "RIGHT".
		/// </summary>
		private Keys kickP4FULL=Keys.Up;
		public Keys KickP4FULL{ get { return kickP4FULL; } set { kickP4FULL = value; } }
		public string KickP4FULLString() {
			string temp = kickP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys jumpP4FULL=Keys.Down;
		public Keys JumpP4FULL{ get { return jumpP4FULL; } set { jumpP4FULL = value; } }
		public string JumpP4FULLString() {
			string temp = JumpP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		private Keys grabP4FULL=Keys.Left;
		public Keys GrabP4FULL{ get { return grabP4FULL; } set { grabP4FULL = value; } }
		public string GrabP4FULLString() {
			string temp = grabP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		
		private Keys rTP4FULL=Keys.Right;
		public Keys RTP4FULL{ get { return rTP4FULL; } set { rTP4FULL = value; } }
		public string RTP4FULLString() {
			string temp = rTP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		/// <summary>
		/// `OemMinus` and `OemPlus` become "MINUS" and "PLUS" after the prefix is stripped.
		/// </summary>
		private Keys lTP4FULL=Keys.OemMinus;
		public Keys LTP4FULL{ get { return lTP4FULL; } set { lTP4FULL = value; } }
		public string LTP4FULLString() {
			string temp = lTP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;	
		}
		private Keys rBP4FULL=Keys.OemPlus;
		public Keys RBP4FULL{ get { return rBP4FULL; } set { rBP4FULL = value; } }
		public string RBP4FULLString() {
			string temp = rBP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;			
		}
		/// <summary>
		/// `Keys.OemOpenBrackets` gives "OEMOPENBRACKETS" and then "OPENBRACKETS". Longer labels
		/// still get the same wide cap, because only the one-character test decides the cap width.
		/// </summary>
		private Keys lBP4FULL=Keys.OemOpenBrackets;
		public Keys LBP4FULL{ get { return lBP4FULL; } set { lBP4FULL = value; } }
		public string LBP4FULLString() {
			string temp = lBP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;	
		}
		private Keys rOLLRP4FULL=Keys.OemCloseBrackets;
		public Keys ROLLRP4FULL{ get { return rOLLRP4FULL; } set { rOLLRP4FULL = value; } }
		public string ROLLRP4FULLString() {
			string temp = rOLLRP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;
		}
		/// <summary>
		/// Labels become "BACKSLASH" here and "QUESTION" for the stick button below.
		/// </summary>
		private Keys rOLLLP4FULL=Keys.OemBackslash;
		public Keys ROLLLP4FULL{ get { return rOLLLP4FULL; } set { rOLLLP4FULL = value; } }
		public string ROLLLP4FULLString() {
			string temp = rOLLLP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;	
		}
		private Keys sTICKBUTTONP4FULL=Keys.OemQuestion;
		public Keys STICKBUTTONP4FULL{ get { return sTICKBUTTONP4FULL; } set { sTICKBUTTONP4FULL = value; } }
		public string STICKBUTTONP4FULLString() {
			string temp = sTICKBUTTONP4FULL.ToString ();
			temp = temp.ToUpper ();
			temp = FixNumberStrings (temp);
			return temp;		
		}
		/// <summary>
		/// Expects an already upper-cased `Keys` name. It maps the digit-row names "D0"–"D9" to the
		/// bare digit and either Control to "CTRL" and either Shift to "SHFT". Any other name
		/// passes through the switch unchanged, for example "NUMPAD1", "LEFTALT" or "F5".
		/// </summary>
		private string FixNumberStrings(string val) {
			string temp = val;
			
			// Only exact matches change the string, so lower-case input such as "d1" is returned
			// unchanged.
			switch (temp) {
			case "D1":
				temp = "1";
				break;
			case "D2":
				temp = "2";
				break;
			case "D3":
				temp = "3";
				break;
			case "D4":
				temp = "4";
				break;
			case "D5":
				temp = "5";
				break;
			case "D6":
				temp = "6";
				break;
			case "D7":
				temp = "7";
				break;
			case "D8":
				temp = "8";
				break;
			case "D9":
				temp = "9";
				break;
			case "D0":
				temp = "0";
				break;
			case "RIGHTCONTROL":
				temp = "CTRL";
				break;
			case "LEFTCONTROL":
				temp = "CTRL";
				break;
			case "RIGHTSHIFT":
				temp = "SHFT";
				break;
			case "LEFTSHIFT":
				temp = "SHFT";
				break;
			}
			// Runs after the switch. None of the switch results begin with "OEM", so the two steps
			// never interact. Stripping the first three characters turns "OEMQUESTION" into
			// "QUESTION". The check is case-sensitive, so it only works on upper-cased input.
			if (temp.StartsWith ("OEM")) {
				temp = temp.Substring (3);
			}
			return temp;
		}
		#endregion
		
		/// <summary>
		/// Gives the on-screen width of the cap that `DisplayAsKeyboardKey` draws for this label,
		/// so callers can lay out text or further caps beside it. The wide cap source is 45 px
		/// drawn at scale 2, giving 90, and the narrow one is 20 px at scale 2, giving 40. An empty
		/// or one-character label gets 40. The `Length &gt; 1` test must stay in step with the one
		/// in `DisplayAsKeyboardKey`.
		/// </summary>
		public int KeyboardKeyDisplayedLength(string keystring){
			if (keystring.Length > 1)
				return 90;
			return 40;
		}
		/// <summary>
		/// Draws a key cap from `Global.ScreenManager.ButtonSheet` with its top-left at
		/// `UpperLeftCorner`, scaled by 2, then draws the label in black centred on it.
		/// `alphapercent` multiplies both colours, so 0 makes everything transparent and 1 makes it
		/// fully opaque. `UpperLeftCorner` is a `Vector2` struct passed by value, so moving it to
		/// the text position does not change the caller's vector.
		/// </summary>
		public void DisplayAsKeyboardKey(string keystring, SpriteBatch spriteBatch, Vector2 UpperLeftCorner, float alphapercent){
			// Measures with the regular font first. These sizes are only used on the one-character
			// path, because the wide-cap branch re-measures with `SmallFont`.
			int temps = (int)Global.ScreenManager.Font.MeasureString (keystring).X;
			int temps1 = (int)Global.ScreenManager.Font.MeasureString (keystring).Y;
			// Uses the same threshold as `KeyboardKeyDisplayedLength`: labels longer than one
			// character get the wide cap and the small font, and everything else gets the narrow
			// cap and the regular font.
			if(keystring.Length > 1){
				temps = (int)Global.ScreenManager.SmallFont.MeasureString (keystring).X;
			 	temps1 = (int)Global.ScreenManager.SmallFont.MeasureString (keystring).Y;
				// The wide cap comes from the 45×16 region of the sheet at (40, 60). Drawn at
				// scale 2, it covers 90×32 pixels.
				spriteBatch.Draw (Global.ScreenManager.ButtonSheet, UpperLeftCorner,
				                  new Rectangle (40, 60, 45, 16), 
				                  Color.White * alphapercent, 0f, new Vector2 (0, 0),
				                  2f, SpriteEffects.None, 0f);
				
				// Centres the text on the 90×32 cap, whose centre is at offset (45, 16).
				// Subtracting half the text size places the text's top-left there. For example,
				// text measuring 30×14 is shifted by (45−15, 16−7) = (30, 9). The halves use
				// integer division, so odd sizes lose half a pixel.
				UpperLeftCorner.X = UpperLeftCorner.X + (45- temps / 2);
				UpperLeftCorner.Y= UpperLeftCorner.Y + (16 - temps1 / 2);
				
				spriteBatch.DrawString (Global.ScreenManager.SmallFont, keystring, UpperLeftCorner, Color.Black * alphapercent);
			}
			else{
				// The narrow cap comes from the 20×16 region at (20, 60). Drawn at scale 2, it
				// covers 40×32 pixels.
				spriteBatch.Draw (Global.ScreenManager.ButtonSheet, UpperLeftCorner,
				                  new Rectangle (20, 60, 20, 16), 
				                  Color.White * alphapercent, 0f, new Vector2 (0, 0),
				                  2f, SpriteEffects.None, 0f);
				
				// Centres on the 40×32 cap, whose centre is at (20, 16). A glyph measuring 16×20
				// lands at offset (20−8, 16−10) = (12, 6). A glyph wider than 40 would start left
				// of the cap.
				UpperLeftCorner.X = UpperLeftCorner.X + (20 - temps / 2);
				UpperLeftCorner.Y= UpperLeftCorner.Y + (16 - temps1 / 2);
				
				spriteBatch.DrawString (Global.ScreenManager.Font, keystring, UpperLeftCorner, Color.Black * alphapercent);
			}
		}
	}
}

/*
 * Single-line text box widget. DoUpdate polls the keys each update and compares them with the
 * previous poll in KeyIn; for the field held in the static Active, a new press calls KeyDown and a
 * held key calls KeyPress, which repeats after one second, then at most once every 250 ms. AddKey
 * edits Text, and the Text setter bakes the text cache again whenever the string changes. Clicking
 * inside the field makes it Active, and a caret at the end of the text then blinks every TickRate
 * milliseconds.
 */
using System;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using Xeno.Core;

namespace Xeno.GUI {
    public class XuiTextField : XuiWidget {
		/// <summary>
		/// Static, so only one field takes keys at a time; clicking another field moves focus
		/// there, and nothing here clears it.
		/// </summary>
		public static XuiTextField Active;

		private bool TickOn = true;
		private int NextTick = 0;
		public int NextStroke = 0;
		public int _KeyDown = -1;

		/// <summary>
		/// Key states from the previous DoUpdate, indexed by the integer value of OpenTK.Input.Key.
		/// </summary>
		public bool[] KeyIn = new bool[255];

		private string mText;
		private string mHint;
		private int mTickRate;

		private XenoText.XenoTextCache mCache;
		private int mActiveIndex;

		[XenoProp("Hint", typeof(string))]
        public string Hint { 
			get { return mHint; }
			set { mHint = value; }	
		}

		[XenoProp("Text", typeof(string))]
		public string Text {
			get { return mText; } 
			set {
				if(mText != value) // lazy cache-rebaking
					Cache = XenoText.CreateText(value); 
				mText = value;
			}
		}

		[XenoProp("TickRate", typeof(int))]
		public int TickRate { get { return mTickRate; }
			set { mTickRate = value; }	
		}

		public XenoText.XenoTextCache Cache {
			get { return mCache; }
			set { mCache = value; }
		}
		public int ActiveIndex {
			get { return mActiveIndex; }
			set { mActiveIndex = value; }
		}

		public XuiTextField(Vector2 size, string hint) : base(size) {
			Text = "";
			Hint = hint;
			TickRate = 250;
			Text = string.Empty;
			ActiveIndex = 0;
		}

		public void KeyDown(OpenTK.Input.Key key) {  
			AddKey(key);
			// The first repeat waits a full second after the initial press.
			NextStroke = Environment.TickCount+1000;
		}
		
		public void KeyUp(OpenTK.Input.Key key) {
			
		}

		public void KeyPress(OpenTK.Input.Key key) {
			if (Environment.TickCount > NextStroke) {
				AddKey(key);
				NextStroke = Environment.TickCount+250;
			}
		}

		public void AddKey(OpenTK.Input.Key key) {
			switch (key) {
				case OpenTK.Input.Key.BackSpace:
					if (Text.Length > 0) {
						Text = Text.Substring(0, Text.Length-1);
						// ActiveIndex follows the text length, going down by one for each removed
						// character.
						ActiveIndex--;
					}
					break;
				default:
					// Letters add their name, so Key.A adds "A"; digits and space add their
					// character, and other keys add nothing.
					string ch = key >= OpenTK.Input.Key.A && key <= OpenTK.Input.Key.Z ? key.ToString()
						: key >= OpenTK.Input.Key.Number0 && key <= OpenTK.Input.Key.Number9 ? ((int)(key - OpenTK.Input.Key.Number0)).ToString()
						: key >= OpenTK.Input.Key.Keypad0 && key <= OpenTK.Input.Key.Keypad9 ? ((int)(key - OpenTK.Input.Key.Keypad0)).ToString()
						: key == OpenTK.Input.Key.Space ? " " : "";
					// Keys that give no character leave Text and ActiveIndex unchanged.
					if (ch.Length == 0) {
						break;
					}
					if (Text.Length == 0) { // need to rebake
						Text = ch;
						ActiveIndex = 1;
					} else {
						Text += ch;
						ActiveIndex++;
					}
					break;
			}
		}

		public override void DoUpdate() {
			bool[] KeyOut = new bool[255];
			// Indices 0 and 254 are never polled, so they always read as up.
			for (int i = 1; i < 254; i++) {
				if (XenoInput.IsKeyDown((OpenTK.Input.Key) i)) {
					KeyOut[i] = true;
				} else {
					KeyOut[i] = false;
				}
				// Edge detection against the last update: new press, held, or released. Only the
				// Active field gets keys.
				if (Active != this) {
					continue;
				}
				if (KeyOut[i]) {
					if (!KeyIn[i]) {
						KeyDown((OpenTK.Input.Key) i);
					} else {
						KeyPress((OpenTK.Input.Key) i);
					}
				} else if (KeyIn[i]) {
					KeyUp((OpenTK.Input.Key) i);
				}
				
			}
			// KeyIn is updated even while the field is inactive, so a key already held when focus
			// arrives counts as a repeat, not a new press.
			KeyIn = KeyOut;

			float mx = XenoInput.MouseX();
            float my = XenoInput.MouseY();
			bool md = XenoInput.IsMouseDown(OpenTK.Input.MouseButton.Left);

			Vector3 finalPos = Attached.WorldPosition;

			// Hit test against the attached node's world position in screen units; a click outside
			// does not clear Active.
			if (mx >= finalPos.X && mx <= finalPos.X+Size.X && my >= finalPos.Y && my <= finalPos.Y+Size.Y) {
				if (md) {
					Active = this;
				}
			}

			if (Active == this) {
				// The caret flips on or off once per TickRate milliseconds, 250 by default.
				if (Environment.TickCount > NextTick) {
					if (TickOn) {
						TickOn = false;
					} else {
						TickOn = true;
					}
					NextTick = Environment.TickCount+TickRate;
				}
			}
		}
		public override void DoRender() {
			Vector3 finalPos = Attached.WorldPosition;

			Begin2D();
			GL.Color4(System.Drawing.Color.Beige);
            GL.Begin(OpenTK.Graphics.OpenGL.BeginMode.Quads);
            GL.Vertex2(finalPos.X, finalPos.Y);
            GL.Vertex2(finalPos.X + Size.X, finalPos.Y);
			GL.Color4(System.Drawing.Color.White);
            GL.Vertex2(finalPos.X + Size.X, finalPos.Y + Size.Y);
            GL.Vertex2(finalPos.X, finalPos.Y + Size.Y);
            GL.End();

			float strW = 0;
			// The cache width is read only when there is text, so with empty text the caret sits
			// at the left edge.
			if (Text.Length > 0) {
				strW = Cache.Width;
			}

			float x = strW;

			GL.Color4(System.Drawing.Color.Black);
			if (TickOn) {
				GL.Begin(OpenTK.Graphics.OpenGL.BeginMode.Lines);
				GL.Vertex2(finalPos.X + x, finalPos.Y);
            	GL.Vertex2(finalPos.X+x, finalPos.Y+Size.Y);
            	GL.End();
			}
			End2D();
			XenoText.DrawText(Cache, (int) finalPos.X+10, (int) finalPos.Y, System.Drawing.Color.DarkRed);
		}
        
    }
}

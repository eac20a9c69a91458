/*
 * Keeps the current and previous keyboard and gamepad states so presses can be detected; Update
 * must run once per frame before any queries.
 */
namespace LD22
{
	static class InputHandler
	{
		static KeyboardState keys, lastKeys;
		static GamePadState pad, lastPad;

		public static void Update(KeyboardState keyboard, GamePadState gamePad)
		{
			lastKeys = keys;
			keys = keyboard;
			lastPad = pad;
			pad = gamePad;
		}

		public static bool KeyPressed(Keys key) => keys.IsKeyDown(key) && lastKeys.IsKeyUp(key);

		public static bool ButtonPressed(Buttons button) => pad.IsButtonDown(button) && lastPad.IsButtonUp(button);
	}
}

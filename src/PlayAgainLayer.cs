/*
 * Scene layer that stays blank while a delay timer runs down, then shows a message with a
 * play-again prompt; Enter or A removes the layer and reloads level1, while Escape or Back exits
 * the game.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace LD22
{
	class PlayAgainLayer : SceneLayer
	{
		public string Message;
		public string AgainMsg;
		public string YesMsg;
		public string NoMsg;
		public Color Color;
		/// <summary>
		/// Counts down in ElapsedTime units; the constructor always replaces this default with its
		/// delay argument.
		/// </summary>
		public float timer = 5f;

		public PlayAgainLayer(string message, string againMsg, string yesMsg, string noMsg, Color color, float delay)
		{
			GrabInput = true;
			Message = message;
			Color = color;
			timer = delay;

			AgainMsg = againMsg;
			YesMsg = yesMsg;
			NoMsg = noMsg;
		}

		public override void Draw(SpriteBatch batch)
		{
			if (timer > 0)
			{
				return;
			}
			float y = Main.Game.ScreenHeight * 0.5f;
			batch.Begin();
			Functions.DrawStringCenter(batch, Main.Game.Font, Message, y, Color);
			Functions.DrawStringCenter(batch, Main.Game.Font, AgainMsg, y + 64, Color.White);
			Functions.DrawStringCenter(batch, Main.Game.Font, YesMsg + " (Enter, or A on a Gamepad) ", y + 96, Color.White);
			Functions.DrawStringCenter(batch, Main.Game.Font, NoMsg + " (ESC, or Back on a Gamepad)", y + 128, Color.White);
			batch.End();
		}

		public override void Update(float ElapsedTime)
		{
			if (timer > 0)
			{
				// Input is ignored on every frame that decrements the timer, including the one
				// that takes it to zero or below.
				timer -= ElapsedTime;
				return;
			}
			if (InputHandler.KeyPressed(Keys.Enter) || InputHandler.ButtonPressed(Buttons.A))
			{
				// The layer removes itself before the reload, so the prompt does not stay over the
				// new level.
				Main.Game.Scene.Layers.Remove(this);
				Main.Game.Level.Load("level1");
			}
			else if (InputHandler.KeyPressed(Keys.Escape) || InputHandler.ButtonPressed(Buttons.Back))
			{
				Main.Game.Exit();
			}
		}
	}
}

/*
 * Runs one frame to load content and checks the atlas, then feeds key presses to the scene and
 * checks the layers and the exit.
 */
using LD22;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

[TestClass]
public class GameTests
{
	[TestMethod]
	public void Jobs()
	{
		using Main game = new Main();
		bool exited = false;
		game.Exiting += (_, _) => exited = true;
		game.RunOneFrame();
		Material material = new();
		material.Load("tiles");
		Assert.AreEqual(new Rectangle(16, 0, 16, 16), material.Atlas.Tiles[1]);
		void Press(Keys key, float time)
		{
			InputHandler.Update(new KeyboardState(key), default);
			game.Scene.Update(time);
		}
		Press(Keys.Enter, 5);
		// The previous state already has Enter down, so this call is not a new press.
		Press(Keys.Enter, 0);
		Assert.AreEqual(2, game.Scene.Layers.Count);
		Press(Keys.Escape, 0);
		game.RunOneFrame();
		Assert.IsTrue(exited);
		Press(Keys.Enter, 0);
		Assert.AreSame(game.Level, game.Scene.Layers.Single());
	}
}

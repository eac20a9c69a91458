/*
 * Sets up the game, puts a play-again layer over the level, and each frame refreshes input before
 * updating and drawing the scene.
 */
namespace LD22
{
	class Main : Game
	{
		public static Main Game;
		public SpriteFont Font;
		public Scene Scene = new();
		public Level Level = new();
		SpriteBatch batch;

		public int ScreenHeight => GraphicsDevice.Viewport.Height;

		public Main()
		{
			// Kept in a static field so other code can reach the running game.
			Game = this;
			new GraphicsDeviceManager(this);
			Content.RootDirectory = "Content";
		}

		protected override void LoadContent()
		{
			batch = new SpriteBatch(GraphicsDevice);
			Font = Content.Load<SpriteFont>("Font");
			Level.Load("level1");
			Scene.Layers.Add(Level);
			// Added last, so it is updated first and drawn over the level.
			Scene.Layers.Add(new PlayAgainLayer("You are alone.", "Play again?", "Yes", "No", Color.Red, 5));
		}

		protected override void Update(GameTime gameTime)
		{
			InputHandler.Update(Keyboard.GetState(), GamePad.GetState(PlayerIndex.One));
			Scene.Update((float)gameTime.ElapsedGameTime.TotalSeconds);
		}

		protected override void Draw(GameTime gameTime)
		{
			GraphicsDevice.Clear(Color.Black);
			Scene.Draw(batch);
		}
	}
}

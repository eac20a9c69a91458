/*
 * Draws text centred horizontally in the viewport, using the font to measure its width.
 */
namespace LD22
{
	static class Functions
	{
		public static void DrawStringCenter(SpriteBatch batch, SpriteFont font, string text, float y, Color color)
		{
			batch.DrawString(font, text, new Vector2((batch.GraphicsDevice.Viewport.Width - font.MeasureString(text).X) / 2, y), color);
		}
	}
}

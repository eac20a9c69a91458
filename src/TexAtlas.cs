/*
 * Splits a texture into equal tiles in row-major order; integer division drops partial tiles at
 * the edges.
 */
namespace LD22
{
	class TexAtlas
	{
		public Texture2D Texture;
		public Rectangle[] Tiles;

		public TexAtlas(Texture2D texture, int tileWidth, int tileHeight)
		{
			Texture = texture;
			int columns = texture.Width / tileWidth;
			Tiles = new Rectangle[columns * (texture.Height / tileHeight)];
			for (int i = 0; i < Tiles.Length; i++)
			{
				// With a 64-pixel-wide texture and 16-pixel tiles, index 5 lands at (16, 16).
				Tiles[i] = new Rectangle(i % columns * tileWidth, i / columns * tileHeight, tileWidth, tileHeight);
			}
		}
	}
}

/*
 * Loads a text map of digits, one line per row, and draws each digit as a 16-pixel tile from the
 * material's atlas.
 */
using System.IO;

namespace LD22
{
	class Level : SceneLayer
	{
		Material material;
		string[] map;

		public void Load(string name)
		{
			material.Load("tiles");
			using StreamReader reader = new StreamReader(TitleContainer.OpenStream("Content/" + name + ".txt"));
			map = reader.ReadToEnd().Split('\n');
		}

		public override void Draw(SpriteBatch batch)
		{
			batch.Begin();
			for (int row = 0; row < map.Length; row++)
			{
				for (int column = 0; column < map[row].Length; column++)
				{
					// The digit '3' at column 5, row 2 draws tile 3 at (80, 32).
					batch.Draw(material.Atlas.Texture, new Vector2(column * 16, row * 16), material.Atlas.Tiles[map[row][column] - '0'], Color.White);
				}
			}
			batch.End();
		}
	}
}

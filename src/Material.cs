/*
 * Holds a texture atlas that Load builds from a content-loaded texture cut into square tiles.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace LD22
{
	struct Material
	{
		// material
		public TexAtlas Atlas;

		public void Load(string texname, int tilesize = 16)
		{
			Atlas = new TexAtlas(Main.Game.Content.Load<Texture2D>(texname), tilesize, tilesize);
		}
	};
}

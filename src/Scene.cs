/*
 * Holds an ordered stack of layers that is drawn bottom to top and updated top to bottom until a
 * layer grabs input.
 */
using System.Collections.Generic;

namespace LD22
{
	abstract class SceneLayer
	{
		public bool GrabInput;

		public abstract void Draw(SpriteBatch batch);

		public virtual void Update(float ElapsedTime)
		{
		}
	}

	class Scene
	{
		public List<SceneLayer> Layers = new();

		public void Update(float ElapsedTime)
		{
			// GrabInput is checked after each update, so a grabbing layer still runs but the
			// layers below it are skipped.
			for (int i = Layers.Count - 1; i >= 0; i--)
			{
				SceneLayer layer = Layers[i];
				layer.Update(ElapsedTime);
				if (layer.GrabInput)
				{
					break;
				}
			}
		}

		public void Draw(SpriteBatch batch)
		{
			foreach (SceneLayer layer in Layers)
			{
				layer.Draw(batch);
			}
		}
	}
}

/*
 * Stand-in for the Unity engine: Camera, textures, Rect and Sprite. There is no renderer, so a
 * camera draws nothing and a texture read from it is a blank frame; EncodeToPNG still writes a
 * real PNG of the texture's size, encoded by ImageSharp.
 */
using System.IO;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;

namespace UnityEngine
{
	public class Camera : Component
	{
		public RenderTexture targetTexture { get; set; }

		public void Render()
		{
		}
	}

	public class RenderTexture : Object
	{
		public static RenderTexture active { get; set; }

		public static RenderTexture GetTemporary(int width, int height, int depthBuffer)
		{
			return new RenderTexture();
		}

		// Temporary textures aren't pooled here, so there is nothing to give back.
		public static void ReleaseTemporary(RenderTexture temp)
		{
		}
	}

	public class Texture2D : Object
	{
		private readonly int m_Width;
		private readonly int m_Height;

		public Texture2D(int width, int height)
		{
			m_Width = width;
			m_Height = height;
		}

		public void ReadPixels(Rect source, int destX, int destY)
		{
		}

		public void Apply()
		{
		}

		public byte[] EncodeToPNG()
		{
			using (Image<Rgba32> image = new Image<Rgba32>(m_Width, m_Height))
			using (MemoryStream stream = new MemoryStream())
			{
				image.SaveAsPng(stream);
				return stream.ToArray();
			}
		}
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height)
		{
		}
	}

	public class Sprite : Object
	{
	}
}

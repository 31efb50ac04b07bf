using System;
using System.Runtime.InteropServices;

namespace ImageUtil.tinyEXRLib
{
	/// <summary>
	/// Managed face of the tinyexr library (Debian's libtinyexr1d): loads one EXR image as RGBA
	/// floats, interleaved row after row. A failed load leaves the loader empty.
	/// </summary>
	public class EXRLoader
	{
		private const string TINYEXR_LIB = "libtinyexr.so.1d";

		// tinyexr always hands back four channels, whatever the file holds.
		private const int RGBA_CHANNELS = 4;

		[DllImport(TINYEXR_LIB, CallingConvention = CallingConvention.Cdecl)]
		private static extern int LoadEXR(out IntPtr out_rgba, out int width, out int height, [MarshalAs(UnmanagedType.LPUTF8Str)] string filename, out IntPtr err);

		[DllImport(TINYEXR_LIB, CallingConvention = CallingConvention.Cdecl)]
		private static extern int LoadEXRFromMemory(out IntPtr out_rgba, out int width, out int height, byte[] memory, UIntPtr size, out IntPtr err);

		[DllImport(TINYEXR_LIB, CallingConvention = CallingConvention.Cdecl)]
		private static extern void FreeEXRErrorMessage(IntPtr msg);

		private float[] m_imageBuffer = new float[0];
		private int m_width;
		private int m_height;
		private int m_channels;

		public bool loadImage(string path)
		{
			if (path == null)
				return false;

			int ret = LoadEXR(out IntPtr rgba, out int w, out int h, path, out IntPtr err);
			return takeImage(ret, rgba, w, h, err);
		}

		public bool loadImage(byte[] buffer)
		{
			if (buffer == null)
				return false;

			int ret = LoadEXRFromMemory(out IntPtr rgba, out int w, out int h, buffer, (UIntPtr)buffer.Length, out IntPtr err);
			return takeImage(ret, rgba, w, h, err);
		}

		public int width()
		{
			return m_width;
		}

		public int height()
		{
			return m_height;
		}

		public int channels()
		{
			return m_channels;
		}

		public float[] imageBuffer()
		{
			return m_imageBuffer;
		}

		/// <summary>
		/// Copies the native RGBA result into the managed buffer and frees the native memory;
		/// tinyexr returns 0 on success and a negative code otherwise.
		/// </summary>
		private bool takeImage(int ret, IntPtr rgba, int w, int h, IntPtr err)
		{
			if (err != IntPtr.Zero)
				FreeEXRErrorMessage(err);

			if (ret != 0 || rgba == IntPtr.Zero)
				return false;

			float[] pixels = new float[(long)w * h * RGBA_CHANNELS];
			Marshal.Copy(rgba, pixels, 0, pixels.Length);
			// tinyexr allocates the pixels with malloc; FreeHGlobal calls free on Unix.
			Marshal.FreeHGlobal(rgba);

			m_imageBuffer = pixels;
			m_width = w;
			m_height = h;
			m_channels = RGBA_CHANNELS;
			return true;
		}
	}
}

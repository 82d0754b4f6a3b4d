using System;
using System.Runtime.InteropServices;

namespace ValbeTix
{
	/// <summary>
	/// The kernel32/user32 calls and constants that the controls and the main form use. Under
	/// Mono they are served by the stand-in in stubs/native (see ValbeTix.dll.config).
	/// </summary>
	public class Win32
	{
		public const int HTLEFT = 10;
		public const int HTRIGHT = 11;
		public const int HTTOP = 12;
		public const int HTTOPLEFT = 13;
		public const int HTTOPRIGHT = 14;
		public const int HTBOTTOM = 15;
		public const int HTBOTTOMLEFT = 16;
		public const int HTBOTTOMRIGHT = 17;

		public const uint ERROR_ALREADY_EXISTS = 183;

		public enum VirtualKeyStates
		{
			VK_SHIFT = 0x10,
			VK_CONTROL = 0x11
		}

		[StructLayout(LayoutKind.Sequential)]
		public class SECURITY_ATTRIBUTES
		{
			public int nLength;
			public IntPtr lpSecurityDescriptor;
			public int bInheritHandle;
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct RECT
		{
			public int left;
			public int top;
			public int right;
			public int bottom;
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct PAINTSTRUCT
		{
			public IntPtr hdc;
			public int fErase;
			public RECT rcPaint;
			public int fRestore;
			public int fIncUpdate;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			public byte[] rgbReserved;
		}

		[DllImport("kernel32")]
		public static extern IntPtr CreateMutex(SECURITY_ATTRIBUTES lpMutexAttributes, bool bInitialOwner, string lpName);

		[DllImport("kernel32")]
		public static extern uint GetLastError();

		[DllImport("user32")]
		public static extern bool ReleaseCapture();

		[DllImport("user32")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		[DllImport("user32")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		[DllImport("user32")]
		public static extern int GetDoubleClickTime();

		[DllImport("user32")]
		public static extern bool InvalidateRect(IntPtr hWnd, IntPtr lpRect, bool bErase);

		[DllImport("user32")]
		public static extern bool GetClientRect(IntPtr hWnd, ref RECT lpRect);

		[DllImport("user32")]
		public static extern IntPtr BeginPaint(IntPtr hWnd, ref PAINTSTRUCT lpPaint);

		[DllImport("user32")]
		public static extern bool EndPaint(IntPtr hWnd, ref PAINTSTRUCT lpPaint);

		[DllImport("user32")]
		private static extern short GetKeyState(VirtualKeyStates nVirtKey);

		public static bool IsPressed(VirtualKeyStates key)
		{
			return (GetKeyState(key) & 0x8000) != 0;
		}
	}
}

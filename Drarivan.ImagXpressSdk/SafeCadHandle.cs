namespace Drarivan.ImagXpressSdk
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Owns a CAD data handle that the engine hands out, and releases it with IX_CloseCadData.
	/// </summary>
	internal sealed class SafeCadHandle : SafeHandle
	{
		public SafeCadHandle() : base(IntPtr.Zero, true)
		{
		}

		public override bool IsInvalid
		{
			get { return handle == IntPtr.Zero; }
		}

		protected override bool ReleaseHandle()
		{
			return WorkerImports.IX_CloseCadData(handle);
		}
	}
}

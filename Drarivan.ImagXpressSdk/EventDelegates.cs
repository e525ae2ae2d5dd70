namespace Drarivan.ImagXpressSdk
{
	using System;

	// The delegates that the engine calls back through. Each receives the engine's event handle,
	// which IX_GetEventData reads. Nothing here uses more of the classes that hold them.

	internal class ImageX
	{
		internal delegate void ImageXEventsDelegate(IntPtr hIxEvent);

		internal delegate void ImageChangedDelegate(IntPtr hIxEvent);
	}

	internal class ImageXView
	{
		internal delegate void ImageXViewEventsDelegate(IntPtr hIxEvent);
	}

	internal class Processor
	{
		internal delegate void ProcessorEventsDelegate(IntPtr hIxEvent);
	}
}

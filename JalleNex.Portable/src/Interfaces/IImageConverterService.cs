/*
 * Converts a HEIC image stream into a JPEG stream asynchronously.
 */
using System.IO;
using System.Threading.Tasks;

namespace JalleNex.Portable.Interfaces
{
	public interface IImageConverterService
	{
		Task<Stream> ConvertHeicToJpegAsync(Stream heicStream);
	}
}

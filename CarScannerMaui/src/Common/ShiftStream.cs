using System.Runtime.CompilerServices;
using System.Text;

namespace CarScannerMaui.Common;

/// <summary>
/// Pass-through stream: reads go straight to the wrapped stream, and each write is handed to
/// Program.ParseMessage before being forwarded. Seeking and SetLength always throw.
/// </summary>
internal class ShiftStream : Stream
{
	private readonly Stream baseStream;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ShiftStream(Stream stream)
	{
#pragma warning disable CS8601
		this.baseStream = stream;
#pragma warning restore CS8601
	}

	public override bool CanRead { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }

	public override bool CanSeek { [MethodImpl(MethodImplOptions.NoInlining)] get { return false; } }

	public override bool CanWrite { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }

	public override long Length { [MethodImpl(MethodImplOptions.NoInlining)] get { return baseStream.Length; } }

	/// <summary>
	/// Position always reads 0 and ignores assignment, so callers cannot track an offset through
	/// this stream.
	/// </summary>
	public override long Position { [MethodImpl(MethodImplOptions.NoInlining)] get => 0; [MethodImpl(MethodImplOptions.NoInlining)] set { } }

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Flush()
	{
		baseStream.Flush();
	}

	public override int Read(byte[] buffer, int offset, int count)
	{
		return baseStream.Read(buffer, offset, count);
	}

	public override long Seek(long offset, SeekOrigin origin)
	{
		throw new NotSupportedException();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void SetLength(long value)
	{
		throw new NotSupportedException();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[BabelControlFlow]
	public override void Write(byte[] buffer, int offset, int count)
	{
		// These checks run before parsing, so a rejected write reaches neither the parser nor the
		// wrapped stream.
		if (buffer == null)
			throw new ArgumentNullException("buffer");
		if (offset < 0)
			throw new ArgumentOutOfRangeException("offset", "Non-negative number required.");
		if (count < 0)
			throw new ArgumentOutOfRangeException("count", "Non-negative number required.");
		if (buffer.Length - offset < count)
			throw new ArgumentException("Invalid offset length.");
		byte[] bufferBlock = new byte[count];
		Array.Copy(buffer, offset, bufferBlock, 0, count);
		// Parsing comes first. If ParseMessage throws, the bytes are never written to the wrapped
		// stream.
		Program.ParseMessage(Encoding.UTF8.GetString(bufferBlock));
		baseStream.Write(buffer, offset, count);
	}
}

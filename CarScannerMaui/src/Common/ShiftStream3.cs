using System.Runtime.CompilerServices;
using System.Text;

namespace CarScannerMaui.Common;

internal class ShiftStream3 : Stream
{
	private readonly Stream baseStream;
	private byte b1;
	private byte b2;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ShiftStream3(Stream stream, byte[] key)
	{
#pragma warning disable CS8601
		this.baseStream = stream;
#pragma warning restore CS8601
		b1 = key[0];
		b2 = key[1];
	}

	public override bool CanRead { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }

	public override bool CanSeek { [MethodImpl(MethodImplOptions.NoInlining)] get { return false; } }

	public override bool CanWrite { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }

	public override long Length { [MethodImpl(MethodImplOptions.NoInlining)] get { return baseStream.Length; } }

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
		if (buffer == null)
			throw new ArgumentNullException("buffer");
		if (offset < 0)
			throw new ArgumentOutOfRangeException("offset", "Non-negative number required.");
		if (count < 0)
			throw new ArgumentOutOfRangeException("count", "Non-negative number required.");
		if (buffer.Length - offset < count)
			throw new ArgumentException("Invalid offset length.");
#if DEBUG
		byte[] bufferBlock = new byte[CountedBuffer.Length];
		Array.Copy(buffer, bufferBlock, bufferBlock.Length);
		DebugClass.logger.Add("Receive <<<<<<<<<<<<" + Encoding.UTF8.GetString(bufferBlock));
#endif
		byte[] block = new byte[count];
		Array.Copy(buffer, offset, block, 0, count);
		Program.ParseMessage2(block, false, b1, b2);
		Array.Copy(block, 0, buffer, offset, count);
		baseStream.Write(buffer, offset, count);
	}
}

// Stands in for the AviFile library, a wrapper of Windows' Video for Windows (avifil32.dll),
// which can't be had here. It holds only what TimeLapser calls, and writes a RIFF AVI file with
// one Motion-JPEG video stream: each frame is stored as a JPEG.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace AviFile {
	public class AviManager {
		private BinaryWriter writer;
		private VideoStream stream;
		
		/// <summary>
		/// Creates the file. Opening an existing file (open = true) is not supported.
		/// </summary>
		public AviManager(string fileName, bool open) {
			writer = new BinaryWriter(new FileStream(fileName, FileMode.Create));
		}
		
		/// <summary>
		/// A video stream at frameRate, of firstFrame's size. Frames are always JPEG-compressed,
		/// and firstFrame is not written: add it with AddFrame.
		/// </summary>
		public VideoStream AddVideoStream(bool isCompressed, double frameRate, Bitmap firstFrame) {
			stream = new VideoStream(writer, frameRate, firstFrame.Size);
			return stream;
		}
		
		/// <summary>
		/// Writes the index and the final headers, and closes the file.
		/// </summary>
		public void Close() {
			if(stream!=null) {
				stream.Finish();
			}
			writer.Close();
		}
	}
	
	public class VideoStream {
		// RIFF, hdrl, avih, strl, strh and strf take 220 bytes before the "movi" list type.
		private const int MoviType = 220;
		
		private BinaryWriter writer;
		private double frameRate;
		private Size size;
		private List<int> offsets = new List<int>();
		private List<int> lengths = new List<int>();
		
		internal VideoStream(BinaryWriter writer, double frameRate, Size size) {
			this.writer = writer;
			this.frameRate = frameRate;
			this.size = size;
			WriteHeaders(0);
		}
		
		public void AddFrame(Bitmap frame) {
			MemoryStream jpeg = new MemoryStream();
			frame.Save(jpeg, ImageFormat.Jpeg);
			
			offsets.Add((int)writer.BaseStream.Position-MoviType);
			lengths.Add((int)jpeg.Length);
			FourCC("00dc");
			writer.Write((int)jpeg.Length);
			writer.Write(jpeg.ToArray());
			if(jpeg.Length%2==1) {
				writer.Write((byte)0);
			}
		}
		
		internal void Finish() {
			int moviEnd = (int)writer.BaseStream.Position;
			FourCC("idx1");
			writer.Write(offsets.Count*16);
			for(int i = 0; i<offsets.Count; i++) {
				FourCC("00dc");
				writer.Write(0x10); // AVIIF_KEYFRAME
				writer.Write(offsets[i]);
				writer.Write(lengths[i]);
			}
			int fileEnd = (int)writer.BaseStream.Position;
			
			writer.Seek(0, SeekOrigin.Begin);
			WriteHeaders(offsets.Count, fileEnd-8, moviEnd-MoviType);
			writer.Seek(fileEnd, SeekOrigin.Begin);
		}
		
		private void WriteHeaders(int frames, int riffSize = 0, int moviSize = 4) {
			int maxFrame = 0;
			foreach(int l in lengths) {
				maxFrame = Math.Max(maxFrame, l+8);
			}
			
			FourCC("RIFF");
			writer.Write(riffSize);
			FourCC("AVI ");
			FourCC("LIST");
			writer.Write(192);
			FourCC("hdrl");
			
			FourCC("avih");
			writer.Write(56);
			writer.Write((int)Math.Round(1000000/frameRate)); // microseconds per frame
			writer.Write((int)(maxFrame*frameRate));          // max bytes per second
			writer.Write(0);
			writer.Write(0x10);                               // AVIF_HASINDEX
			writer.Write(frames);
			writer.Write(0);
			writer.Write(1);                                  // streams
			writer.Write(maxFrame);
			writer.Write(size.Width);
			writer.Write(size.Height);
			writer.Write(new byte[16]);
			
			FourCC("LIST");
			writer.Write(116);
			FourCC("strl");
			
			FourCC("strh");
			writer.Write(56);
			FourCC("vids");
			FourCC("MJPG");
			writer.Write(0);
			writer.Write(0);                                  // priority, language
			writer.Write(0);
			writer.Write(1000);                               // scale: rate/scale is frames per second
			writer.Write((int)Math.Round(frameRate*1000));
			writer.Write(0);
			writer.Write(frames);
			writer.Write(maxFrame);
			writer.Write(-1);                                 // quality
			writer.Write(0);
			writer.Write((short)0);
			writer.Write((short)0);
			writer.Write((short)size.Width);
			writer.Write((short)size.Height);
			
			FourCC("strf");
			writer.Write(40);
			writer.Write(40);                                 // BITMAPINFOHEADER
			writer.Write(size.Width);
			writer.Write(size.Height);
			writer.Write((short)1);
			writer.Write((short)24);
			FourCC("MJPG");
			writer.Write(size.Width*size.Height*3);
			writer.Write(new byte[16]);
			
			FourCC("LIST");
			writer.Write(moviSize);
			FourCC("movi");
		}
		
		private void FourCC(string code) {
			writer.Write(Encoding.ASCII.GetBytes(code));
		}
	}
}

/*
 * Wraps a named memory-mapped file and read views over it. CreateFile opens the named map or
 * creates it with the given size, and CreateView cuts an accessor at an offset. Both swallow
 * exceptions, so a failed open still returns a wrapper, whose CreateView then gives null; callers
 * must check each view for null before reading. The file and its views are closed separately.
 */
using System;
using MMF = System.IO.MemoryMappedFiles;

namespace Client.MngComn.Common
{
 /// <summary>
 /// Named shared memory that the order-taking program writes and these programs read.
 /// </summary>
 public class clsData
 {
  public class MemoryMappedFile : clsEnum
  {
   private MMF.MemoryMappedFile mFile;

   public static MemoryMappedFile CreateFile(string pName, FileAccess pAccess, int pSize)
   {
    MemoryMappedFile file = new MemoryMappedFile();
    MMF.MemoryMappedFileAccess access = pAccess == FileAccess.ReadOnly ? MMF.MemoryMappedFileAccess.Read : MMF.MemoryMappedFileAccess.ReadWrite;
    try
    {
     file.mFile = MMF.MemoryMappedFile.CreateOrOpen(pName, pSize, access);
    }
    catch (Exception)
    {
     file.mFile = null;
    }
    return file;
   }

   public MemoryMappedFileView CreateView(int pOffset, int pSize, MemoryMappedFileView.ViewAccess pAccess)
   {
    if (mFile == null) return null;
    try
    {
     MMF.MemoryMappedFileAccess access = pAccess == MemoryMappedFileView.ViewAccess.ReadOnly ? MMF.MemoryMappedFileAccess.Read : MMF.MemoryMappedFileAccess.ReadWrite;
     return new MemoryMappedFileView(mFile.CreateViewAccessor(pOffset, pSize, access), pSize);
    }
    catch (Exception)
    {
     return null;
    }
   }

   public void Close()
   {
    if (mFile != null) mFile.Dispose();
   }
  }

  public class MemoryMappedFileView
  {
   public enum ViewAccess
   {
    ReadWrite = 0x00000002,
    ReadOnly = 0x00000004
   }

   private MMF.MemoryMappedViewAccessor mView;
   private int mSize;

   internal MemoryMappedFileView(MMF.MemoryMappedViewAccessor pView, int pSize)
   {
    mView = pView;
    mSize = pSize;
   }

   public void ReadBytes(byte[] pData)
   {
    // Copies from the start of the view. With a 100-byte buffer and a 64-byte view, only 64 bytes
    // are filled and the rest of the buffer is left as it was.
    mView.ReadArray(0, pData, 0, Math.Min(pData.Length, mSize));
   }

   public void Close()
   {
    mView.Dispose();
   }
  }
 }
}

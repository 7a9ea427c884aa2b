namespace Client.MngComn.Common
{
 public class clsEnum
 {


  /// <summary>
  /// Each member is a distinct single bit, so they can be combined as flags.
  /// </summary>
  public enum FileAccess
  {
   ReadOnly = 0x00000002,  // file is read only.
   ReadWirte = 0x00000004     //file is read/write.
  }
 }

}

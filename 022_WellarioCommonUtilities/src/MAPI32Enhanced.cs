/*
 * Gathers what Simple MAPI mail sending needs. It has ANSI, sequentially laid out classes
 * mirroring the native file, message and recipient descriptors, and P/Invoke entries for
 * MAPILogon, MAPISendMail and MAPILogoff in MAPI32.DLL. It also has instance fields for
 * recipients, credentials, subject, body, a session handle and an unmanaged attachment buffer. In
 * Simple MAPI, the handle MAPILogon writes through its ref argument is passed to MAPISendMail and
 * then to MAPILogoff.
 */
using System;
using System.Runtime.InteropServices;

namespace Wellario.Common.Utilities
{
  public class MAPI32Enhanced
  {
    /// <summary>
    /// Simple MAPI flag values: 0x1 lets logon show its user interface, and 0x8 makes MAPISendMail
    /// show the compose dialog.
    /// </summary>
    private const int MapiLogonUI = 0x1;
    private const int MAPI_DIALOG = 0x8;

    /// <summary>
    /// Fields are marshalled by position, so their order and types must match the native
    /// descriptor.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal class MapiFileDesc
    {
      public int reserved;
      public int flags;
      public int position;
      public string pathName;
      public string fileName;
      public IntPtr fileType;

      static MapiFileDesc()
      {
        HappyToLogMsg.Startup();
      }
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal class MapiMessage
    {
      public int reserved;
      public string subject;
      public string noteText;
      public string messageType;
      public string dateReceived;
      public string conversationID;
      public int flags;
      public IntPtr originator;
      /// <summary>
      /// recipCount and fileCount must equal the number of entries in the unmanaged arrays that
      /// recips and files point to.
      /// </summary>
      public int recipCount;
      public IntPtr recips;
      public int fileCount;
      public IntPtr files;

      static MapiMessage()
      {
        HappyToLogMsg.Startup();
      }
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public class MapiRecipDesc
    {
      public int reserved;
      public int recipClass;
      public string name;
      public string address;
      public int eIDSize;
      public IntPtr entryID;

      static MapiRecipDesc()
      {
        HappyToLogMsg.Startup();
      }
    }

    private string[] m_mailTo;
    private string m_userName;
    private string m_password;
    private string m_subject;
    private string m_body;
    private IntPtr m_session;
    /// <summary>
    /// Unmanaged block holding m_fileCount file descriptors, laid out one after another.
    /// </summary>
    private IntPtr m_MapiFile;
    private int m_fileCount;

    /// <summary>
    /// Simple MAPI returns zero on success and an error code otherwise.
    /// </summary>
    [DllImport("MAPI32.DLL", EntryPoint = "MAPISendMail", CharSet = CharSet.Ansi)]
    private static extern int MAPISendMail(IntPtr lhSession, IntPtr ulUIParam, MapiMessage lpMessage, int flFlags, int ulReserved);

    [DllImport("MAPI32.DLL", EntryPoint = "MAPILogon", CharSet = CharSet.Ansi)]
    private static extern int MAPILogon(IntPtr ulUIParam, string lpszProfileName, string lpszPassword, int FlFlags, int ulReserved, ref IntPtr lplhSession);

    [DllImport("MAPI32.DLL", EntryPoint = "MAPILogoff", CharSet = CharSet.Ansi)]
    private static extern int MAPILogoff(IntPtr lhSession, IntPtr ulUIParam, int flFlags, int ulReserved);

    /// <summary>
    /// Allocates room for size consecutive marshalled instances of type; for example, three entries
    /// of a 24-byte layout take 72 bytes. The memory must be released with Marshal.FreeHGlobal.
    /// </summary>
    private IntPtr Alloc(Type type, int size)
    {
      return Marshal.AllocHGlobal(Marshal.SizeOf(type) * size);
    }

    static MAPI32Enhanced()
    {
      HappyToLogMsg.Startup();
    }
  }
}

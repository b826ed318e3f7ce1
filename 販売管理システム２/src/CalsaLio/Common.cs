/*
 * Wraps ADO access to an Access database file and a raw byte channel to a printer. ComDBAccess
 * owns one connection and one recordset, and ConnectionDataBase must open the connection before
 * any query. ComDBRecordset holds further recordsets that run against a connection passed in on
 * each call, such as the one from ComDBAccess.GetConnection. Both recordset classes treat a closed
 * recordset as empty: moves return false, EOF returns true, readers return null or "" and
 * RecordCount returns -1. ComPr201Common is opened with PrnSet201("OPEN"), fed control sequences
 * through Prn201 and text through PrnOut, which all fill one shared buffer, and closed with
 * PrnSet201("CLOSE"), which writes out whatever is still buffered.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ADODB;

namespace CalsaLio
{
    /// <summary>
    /// Pairs an identifier with a display text for list controls; both values are fixed at
    /// construction and exposed read-only.
    /// </summary>
    public class MyComboBoxItem
    {
        public MyComboBoxItem(string id, string name)
        {
            m_id = id;
            m_name = name;
        }

        private string m_id = "";

        public string Id
        {
            get
            {
                return m_id;
            }
        }

        private string m_name = "";

        public string Name
        {
            get
            {
                return m_name;
            }
        }

        /// <summary>
        /// WinForms list controls show an item's ToString when no display member is set, so the
        /// combo box shows Name while code reads Id from the selected item.
        /// </summary>
        public override string ToString()
        {
            return m_name;
        }
    }


      /*
       * ==================================
       *   ＤＢオブジェクト
       * ==================================
       */
      internal class ComDBAccess
      {
        /// <summary>
        /// Folder that ConnectionDataBase joins to the database file name with a backslash.
        /// </summary>
        private string m_currentFolder;
        /// <summary>
        /// Set to true by ConnectionDataBase when opening fails with a message about the provider
        /// or the file format, so callers can tell a missing database engine from other failures,
        /// which show a dialog instead.
        /// </summary>
        public bool m_bEngineNone = false;
        /// <summary>
        /// When non-empty at the time ConnectionDataBase runs, this replaces m_currentFolder as the
        /// folder holding the database file.
        /// </summary>
        public string path_word;
        /*
         * ==================================
         *  インスタンス
         * ==================================
         */
        public ComDBAccess()
        {
          ComCommon xCom = new ComCommon();
          // path_word has no initializer and is still null here, so the folder comes from
          // ComCommon.GetPathText; ConnectionDataBase checks path_word again on each call.
          m_currentFolder = path_word;
          if (string.IsNullOrEmpty(m_currentFolder))
          {
            m_currentFolder = xCom.GetPathText();
          }
        }
        /*
         * ==================================
         *  プロパティ
         * ==================================
         */
        private ADODB.Connection m_cnn = new ADODB.Connection();

        /// <summary>
        /// The one connection used by this object's recordset and by any ComDBRecordset that is
        /// handed it.
        /// </summary>
        public ADODB.Connection GetConnection
        {
          get
          {
            return m_cnn;
          }
        }

        /// <summary>
        /// Recordset reused by Open and OpenReadOnly; each call closes it before reopening.
        /// </summary>
        private ADODB.Recordset m_rs = new ADODB.Recordset();

        public ADODB.Recordset GetRecordset
        {
          get
          {
            return m_rs;
          }
        }
        /// <summary>
        /// Default file name; the ConnectionDataBase overloads that take arguments overwrite both
        /// this and the password field.
        /// </summary>
        private string m_strMDBFileName = "hanbai_data.accdb";
        private string m_strMDBPassWord = "<db-password>";

        /*
         * ==================================
         *  DataBaseをOpenする
         *  引数
         *    DataBaseファイル名のフルパス
         * ==================================
         */
        public bool ConnectionDataBase( string dbFileName )
        {
          // The name is joined to m_currentFolder, so it is taken relative to that folder. This
          // form clears the password, so it opens only a database without one.
          m_strMDBFileName = dbFileName;
          m_strMDBPassWord = "";
          return( ConnectionDataBase() );
        }

        /*
         * ==================================
         *  DataBaseをOpenする
         *  引数
         *    DataBaseファイル名のフルパス
         *    DataBaseのPassWord
         * ==================================
         */
        public bool ConnectionDataBase( string dbFileName, string dbPassWord )
        {
          // Both values stay in the fields, so a later parameterless call reconnects to the same
          // file with the same password.
          m_strMDBFileName = dbFileName;
          m_strMDBPassWord = dbPassWord;
          return( ConnectionDataBase() );
        }

        /*
         * ==================================
         *  DataBaseをOpenする
         * ==================================
         */
        public bool ConnectionDataBase()
        {
            try
            {
                // path_word is read on every call, so assigning it after construction redirects
                // the lookup folder.
                string aPath = path_word;
                if (!string.IsNullOrEmpty(aPath))
                {
                    m_currentFolder = aPath;
                }
                // A missing file returns false quietly, with no dialog and without touching
                // m_bEngineNone.
                if ( File.Exists(m_currentFolder + "\\" + m_strMDBFileName) == false)
                {
                    return false;
                }
                // The extension picks the OLE DB provider: .mdb uses the Jet 4.0 provider and
                // .accdb the ACE 12.0 provider. Both sides are lowered before comparing, so
                // "Data.ACCDB" takes the second branch.
                if (Path.GetExtension(m_strMDBFileName).ToLower() == ".mdb")
                {
                     m_cnn.Open("Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + m_currentFolder + "\\" + m_strMDBFileName + ";" + "Jet OLEDB:Database Password=" + m_strMDBPassWord + ";", "", "", 0);
                }
                if (Path.GetExtension(m_strMDBFileName.ToLower()) == ".accdb")
                {
                    m_cnn.Open("Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + m_currentFolder + "\\" + m_strMDBFileName + ";" + "Jet OLEDB:Database Password=" + m_strMDBPassWord + ";", "", "", 0);
                }
                // Set after Open so recordsets opened later on this connection use client-side
                // cursors, which in ADO makes RecordCount report the real number of rows.
                m_cnn.CursorLocation = CursorLocationEnum.adUseClient;
                return( true );
            }
            catch (Exception e)
            {
              e.ToString();
              // Provider or file-format errors are recorded in m_bEngineNone without a dialog;
              // every other exception is shown to the user. Both paths fall through to return
              // false.
              if ( e.Message.IndexOf("プロバイダ") >= 0 || e.Message.IndexOf("ファイル形式") >= 0)
              {
                m_bEngineNone = true;
              }
              else
              {
                System.Windows.Forms.MessageBox.Show(e.Message);
              }
            }
            return( false );
          }

        /// <summary>
        /// Reads path.txt from the current working directory as Shift-JIS and keeps the text before
        /// the first comma with trailing whitespace removed: contents "C:\hanbai ,1" give
        /// "C:\hanbai". Without the file it returns "".
        /// </summary>
        public string GetDataPath()
        {
          string rc = "";
          if ( File.Exists(@".\path.txt"))
          {
            StreamReader sr = new StreamReader(@".\path.txt", Encoding.GetEncoding("shift_jis"));
            rc = sr.ReadToEnd();
            rc = rc.Split(',')[0].TrimEnd();
            sr.Close();
          }
          return( rc );
        }

        /*
         * ==================================
         *  DataBaseのOpenを閉じる
         * ==================================
         */
        public void UnConnectionDataBase()
        {
          // The recordset is closed before the connection; since State 0 means closed, a second
          // call does nothing.
          Close();
          if( m_cnn.State != 0 )
          {
            m_cnn.Close();
          }
        }
 
        /// <summary>
        /// Transaction calls go straight to the shared connection, so they also cover work done by
        /// any ComDBRecordset using GetConnection; CommitTrans and RollbackTrans need a matching
        /// BeginTrans first or ADO raises an error.
        /// </summary>
        public void BeginTrans()
        {
          m_cnn.BeginTrans();
        }
        public void CommitTrans()
        {
          m_cnn.CommitTrans();
        }
        public void RollbackTrans()
        {
          m_cnn.RollbackTrans();
        }

        /*
         * ==================================
         *  SQL実行
         * ==================================
         */
        public bool Open( string strSQL )
        {
          bool rc = true;

          try
          {
            // An ADO Recordset cannot be opened while already open, so the previous result is
            // closed first and its rows are no longer reachable.
            Close();
            // Optimistic locking allows edits through GetRecordset; any failure shows the ADO
            // message and returns false instead of throwing.
            m_rs.Open( strSQL, m_cnn, CursorTypeEnum.adOpenUnspecified, LockTypeEnum.adLockOptimistic, (int)CommandTypeEnum.adCmdText );
          }
          catch (Exception e)
          {
            System.Windows.Forms.MessageBox.Show( e.Message ); 
            rc = false;
          }
          return( rc );
        }
        /*
         * ==================================
         *  SQL実行(読み込み専用)
         * ==================================
         */
        public bool OpenReadOnly( string strSQL )
        {
          bool rc = true;

          try
          {
            Close();
            // Same as Open but with a read-only lock, so rows cannot be changed through this
            // recordset.
            m_rs.Open( strSQL, m_cnn, CursorTypeEnum.adOpenUnspecified, LockTypeEnum.adLockReadOnly, (int)CommandTypeEnum.adCmdText );
          }
          catch (Exception e)
          {
            System.Windows.Forms.MessageBox.Show( e.Message ); 
            rc = false;
          }
          return( rc );
        }

        /*
         * ==================================
         *  Recordsetのクローズ
         * ==================================
         */
        public void Close()
        {
          // State 0 is the closed state, so Close does nothing on a recordset never opened or
          // already closed.
          if( m_rs.State != 0 )
          {
            m_rs.Close();
          }

        }
        /*
         * ==================================
         *  先頭レコードに移動
         * ==================================
         */
        public bool MoveFirst()
        {
          // Returns false only when the recordset is closed; otherwise the move is handed to ADO
          // and true is returned.
          bool rc = true;

          //データチェック
          if( m_rs.State != 0 )
          {
            m_rs.MoveFirst();
          }
          else
          {
            rc = false;
          }
          return( rc );
        }

        /*
         * ==================================
         *  次のレコードに移動
         * ==================================
         */
        public bool MoveNext()
        {
          // True only means the recordset was open; reaching the end is detected with EOF, not
          // with this result.
          bool rc = true;

          //データチェック
          if( m_rs.State != 0 )
          {
            m_rs.MoveNext();
          }
          else
          {
            rc = false;
          }
          return( rc );
        }

        /* ==================================
         *  ファイルの終わり
         * ==================================
         */
        public bool EOF()
        {
          // Starts at true so a closed recordset looks exhausted and a while (!EOF()) loop does
          // not run.
          bool rc = true;

          //データチェック
          if( m_rs.State != 0 )
          {
            rc = m_rs.EOF;
          }
          return( rc );
        }
          

        /* ==================================
         *  フィールドへのデータを返す
         * ==================================
         */
        public object OReader( string strFieldName )
        {
          // Returns the raw field value, or null when closed; an unknown field name is not caught
          // here, unlike Reader.
          object OBJrc = null;

          //データチェック
          if( m_rs.State != 0 )
          {
            OBJrc = m_rs.Fields[strFieldName].Value;
          }
          return( OBJrc );
        }

        /* ==================================
         *  フィールドへのデータを返す
         * ==================================
         */
        public string Reader( string strFieldName )
        {
          // Convert.ToString turns a DBNull or null value into "", and any error such as an
          // unknown field name also yields "", so a caller cannot tell a missing column from an
          // empty one.
          string rc = "";

          //データチェック
          if( m_rs.State != 0 )
          {
            try
            {
              rc = Convert.ToString( m_rs.Fields[strFieldName].Value );
            }
            catch(	Exception )
            {
              rc = "";
            }
          }
          return( rc );
        }

        /* ==================================
         *  レコード数を返す
         * ==================================
         */
        public int RecordCount()
        {
          // -1 means the recordset is closed; an open one reports ADO's count, which depends on
          // the cursor location set in ConnectionDataBase.
          int nCnt = -1;
          if (m_rs.State != 0)
          {
            nCnt = m_rs.RecordCount;
          }

          return (nCnt);
        }

        /*
         * ==================================
         *  コンパクト＆リペア
         * ==================================
         */
        public bool CompactDatabase()
        {
          bool rc = true;
          string strPath1 = m_currentFolder + "\\" + m_strMDBFileName;
          string strPath2 = m_currentFolder + "\\temp_comp_db" + Path.GetExtension( m_strMDBFileName );
          return( rc );
        }

      }
    /*
     * ==================================
     *   テーブルのレコードクラス
     *   追加と更新のみ
     * ==================================
     */
    internal class ComDBRecordset
    {
      /*
       * ==================================
       *  インスタンス
       * ==================================
       */
      public ComDBRecordset()
      {
        m_debug = "";
      }

      /// <summary>
      /// Text put before every error dialog from the Open methods, so the caller can label which
      /// query failed.
      /// </summary>
      public string m_debug = "";
      /// <summary>
      /// Owns its recordset but no connection; each Open takes the connection to use, so several
      /// instances can work side by side over one ComDBAccess connection.
      /// </summary>
      private ADODB.Recordset m_rs = new ADODB.Recordset();

      /*
       * ==================================
       *  プロパティ
       * ==================================
       */
      public ADODB.Recordset GetRecordset
      {
        get
        {
          return m_rs;
        }
      }

      /*
       * ==================================
       *  SQL実行(読み書き専用)
       * ==================================
       */
      public bool Open( string strSQL, ADODB.Connection Cnn )
      {
        bool rc = true;
        try
        {
          // Closed first because an open Recordset cannot be reopened.
          Close();
          m_rs.Open( strSQL, Cnn, CursorTypeEnum.adOpenUnspecified, LockTypeEnum.adLockOptimistic, (int)CommandTypeEnum.adCmdText );
        }
        catch (Exception e)
        {
          System.Windows.Forms.MessageBox.Show( m_debug + "  " + e.Message ); 
          rc = false;
        }
        return( rc );
      }
      /*
       * ==================================
       *  SQL実行(パラメータ付き)
       *  SQL中の ? に values を順に渡す
       * ==================================
       */
      public bool Open( string strSQL, ADODB.Connection Cnn, params object[] values )
      {
        bool rc = true;
        try
        {
          Close();
          ADODB.Command cmd = new ADODB.Command();
          cmd.ActiveConnection = Cnn;
          cmd.CommandText = strSQL;
          foreach( object value in values )
          {
            // Each value becomes an unnamed variant input parameter in array order, matched
            // positionally to the ? markers: for "WHERE code = ? AND kind = ?" with values ("A01",
            // 2), "A01" binds to the first marker. With no values nothing is appended.
            cmd.Parameters.Append( cmd.CreateParameter( "", DataTypeEnum.adVariant, ParameterDirectionEnum.adParamInput, 0, value ) );
          }
          // The command already carries the connection, so the connection argument is passed as
          // Type.Missing.
          m_rs.Open( cmd, Type.Missing, CursorTypeEnum.adOpenUnspecified, LockTypeEnum.adLockOptimistic, -1 );
        }
        catch (Exception e)
        {
          System.Windows.Forms.MessageBox.Show( m_debug + "  " + e.Message ); 
          rc = false;
        }
        return( rc );
      }
      /*
       * ==================================
       *  SQL実行(読み込み専用)
       * ==================================
       */
      public bool OpenReadOnly( string strSQL, ADODB.Connection Cnn )
      {
        bool rc = true;
        try
        {
          Close();
          // Read-only lock, so rows cannot be changed through this recordset.
          m_rs.Open( strSQL, Cnn, CursorTypeEnum.adOpenUnspecified, LockTypeEnum.adLockReadOnly, (int)CommandTypeEnum.adCmdText );
        }
        catch (Exception e)
        {
          System.Windows.Forms.MessageBox.Show( m_debug + "  " + e.Message ); 
          rc = false;
        }
        return( rc );
      }

      /*
       * ==================================
       *  Recordsetのクローズ
       * ==================================
       */
      public void Close()
      {
        // State 0 is closed, so repeated calls are harmless.
        if( m_rs.State != 0 )
        {
          m_rs.Close();
        }
      }

      /*
       * ==================================
       *  先頭レコードに移動
       * ==================================
       */
      public bool MoveFirst()
      {
        bool rc = true;

        //データチェック
        if( m_rs.State != 0 )
        {
          m_rs.MoveFirst();
        }
        else
        {
          rc = false;
        }
        return( rc );
      }
      /*
       * ==================================
       *  次のレコードに移動
       * ==================================
       */
      public bool MoveNext()
      {
        bool rc = true;

        //データチェック
        if( m_rs.State != 0 )
        {
          m_rs.MoveNext();
        }
        else
        {
          rc = false;
        }
        return( rc );
      }

      /* ==================================
       *  ファイルの終わり
       * ==================================
       */
      public bool EOF()
      {
        // A closed recordset reports true, ending read loops at once.
        bool rc = true;

        //データチェック
        if( m_rs.State != 0 )
        {
          rc = m_rs.EOF;
        }
        return( rc );
      }
          

      /* ==================================
       *  フィールドへのデータを返す
       * ==================================
       */
      public object OReader( string strFieldName )
      {
        object OBJrc = null;

        //データチェック
        if( m_rs.State != 0 )
        {
          OBJrc = m_rs.Fields[strFieldName].Value;
        }
        return( OBJrc );
      }

      /* ==================================
       *  フィールドへのデータを返す
       * ==================================
       */
      public string Reader( string strFieldName )
      {
        // Errors, including an unknown field name, give "" rather than an exception.
        string rc = "";

        //データチェック
        if( m_rs.State != 0 )
        {
          try
          {
            rc = Convert.ToString( m_rs.Fields[strFieldName].Value );
          }
          catch(	Exception )
          {
            rc = "";
          }
        }
        return( rc );
      }

      /* ==================================
       *  レコード数を返す
       * ==================================
       */
      public int RecordCount()
      {
        // -1 signals a closed recordset.
        int nCnt = -1;
        if (m_rs.State != 0)
        {
          nCnt = m_rs.RecordCount;
        }
        return (nCnt);
      }
   }
   /*
   * ==================================
    *  共通関数のプリンター（２０１）
    * ==================================
    */
    internal class ComPr201Common
    {

      /// <summary>
      /// Builds printer output as raw bytes: command sequences and text are collected in m_201Buf
      /// and written through a FileStream over a Win32 handle, so every call between PrnSet201 OPEN
      /// and CLOSE shares one buffer.
      /// </summary>
      private ComCommon com = new ComCommon();

      /* -------------------------
       *  印刷関連
       * -------------------------*/
      private byte[] m_201Buf = new byte[2048];
      /// <summary>
      /// Count of pending bytes in m_201Buf; Prn201Sub flushes once it passes 2000, so with the
      /// zero kept after the last byte at most 2002 of the 2048 slots are ever used.
      /// </summary>
      private int m_201BufCnt;
      /// <summary>
      /// Handle returned by CreateFile; -1 means the open failed.
      /// </summary>
      private IntPtr P201hnd;
      /// <summary>
      /// Stream over P201hnd through which all buffered bytes are written; it exists only between
      /// OPEN and CLOSE.
      /// </summary>
      private Stream m_SP201hnd;
      /// <summary>
      /// Character mode last chosen by Prn201 with 'I', 'H' or 'Q' (0, 1 or 2); PrnOut sends it
      /// again after each run of double-byte characters. It starts at 0.
      /// </summary>
      private int mode201;

      /* テキストファイルの定数 */
      private enum DesiredAccess : uint
      {
       GENERIC_READ = 0x80000000,
       GENERIC_WRITE = 0x40000000,
       GENERIC_EXECUTE = 0x20000000
      }

      private enum ShareMode : uint
      {
       FILE_SHARE_READ = 0x00000001,
       FILE_SHARE_WRITE = 0x00000002,
       FILE_SHARE_DELETE = 0x00000004
      }

      private enum CreationDisposition : uint
      {
       CREATE_NEW = 1,
       CREATE_ALWAYS = 2,
       OPEN_EXISTING = 3,
       OPEN_ALWAYS = 4,
       TRUNCATE_EXISTING = 5,
      }

      private enum FlagsAndAttributes : uint
      {
       FILE_ATTRIBUTE_ARCHIVE = 0x00000020,
       FILE_ATTRIBUTE_ENCRYPTED = 0x00004000,
       FILE_ATTRIBUTE_HIDDEN = 0x00000002,
       FILE_ATTRIBUTE_NORMAL = 0x00000080,
       FILE_ATTRIBUTE_NOT_CONTENT_INDEXED = 0x00002000,
       FILE_ATTRIBUTE_OFFLINE = 0x00001000,
       FILE_ATTRIBUTE_READONLY = 0x00000001,
       FILE_ATTRIBUTE_SYSTEM = 0x00000004,
       FILE_ATTRIBUTE_TEMPORARY = 0x00000100,
      }

      /// <summary>
      /// Returns the raw handle or -1 on failure; PrnSet201 wraps a good handle in a FileStream.
      /// </summary>
      [DllImport("kernel32.dll", CharSet=CharSet.Auto)]
      private static extern IntPtr CreateFile(
      string lpFileName,
      DesiredAccess dwDesiredAccess,
      ShareMode dwShareMode,
      int lpSecurityAttributes,
      CreationDisposition dwCreationDisposition,
      FlagsAndAttributes dwFlagsAndAttributes,
      IntPtr hTemplateFile);

      /* ==================================
       * プリンターに送るＩＯコマンド（２０１
       * ==================================*/
      public int PrnSet201( string moji, string PrnPath ) 
      { 
        // Leading and trailing spaces are removed before the path reaches CreateFile.
        PrnPath = PrnPath.Trim();
        // OPEN resets the buffer and opens the path for writing, creating it if absent because of
        // OPEN_ALWAYS; a failed open returns -1 and leaves no stream. Any moji other than OPEN or
        // CLOSE does nothing and returns 0.
        if (moji == "OPEN" )
        {
          m_201BufCnt = 0;
          m_201Buf[0] = 0;
          P201hnd = CreateFile( PrnPath, DesiredAccess.GENERIC_WRITE, 0, 0, CreationDisposition.OPEN_ALWAYS, 0, System.IntPtr.Zero);
          if( P201hnd != ( IntPtr )( -1 ) )
          {
            m_SP201hnd = new FileStream( P201hnd, FileAccess.Write );
          }
          else
          {
            return -1;
          }
        }

        // CLOSE writes the bytes still buffered before closing the stream, so output is complete
        // only after this call.
        if ( moji == "CLOSE" && P201hnd != ( IntPtr )( -1 ) )
        {
          if (m_201BufCnt > 0)
          {
            m_SP201hnd.Write( m_201Buf, 0, m_201BufCnt );
            m_201BufCnt = 0;
          }
          m_SP201hnd.Close();
          m_SP201hnd.Dispose();
        } 
        return 0;
      }
      /* ==================================
       * プリンターに送るＩＯコマンド（２０１
       * ==================================*/
      public int Prn201( char mode, string fmt )
      {
        // Appends the sequence for one command letter to the buffer; fmt carries that command's
        // argument and is encoded as Shift-JIS into cb for commands that copy its bytes. Unknown
        // letters add nothing, and every path returns 0.
        int st, en;
        int val;
        int i;
        byte[] cb;
        cb = Encoding.GetEncoding("shift_jis").GetBytes(fmt);

        switch( mode ) 
        {
          case 'D':	/*	大きな文字		*/
            Prn201Sub( 0x1B );
            Prn201Sub( 0x63 );
            Prn201Sub( 0x31 );
            break;
          // Carriage return followed by line feeds counted from fmt: "3" gives three, "" gives
          // one, and text that does not parse gives none because TryParse sets val to 0.
          case 'C':
            Prn201Sub( 0x0D );
            if ( fmt != "" )
            {
              int.TryParse(fmt, out val);
            }
            else
            {
              val = 1;
            }
            for( i = 0; i < val; i++ )
            {
              Prn201Sub( 0x0A );
            }
            break;
          case 'F':	/*	ＦＦ			*/
            Prn201Sub( 0x0C );
            break;
          case 'N':	/*	通常			*/
            Prn201Sub( 0x1B );
            Prn201Sub( 0x66 );
            break;
          case 'R':	/*	印字右詰め		*/
            Prn201Sub( 0x1B );
            Prn201Sub( 0x72 );
            break;
          case 'I':	/*	ＪＩＳ　文字		*/
            Prn201Sub( 0x1B );
            Prn201Sub( 0x45 );
            mode201 = 0;
            break;
          case 'H':	/*	半角カタカナ		*/
            Prn201Sub( 0x1B );
            Prn201Sub( 0x48 );
            mode201 = 1;
            break;
          case 'Q':	/*	縁カタカナ		*/
            Prn201Sub( 0x1B );
            Prn201Sub( 0x51 );
            mode201 = 2;
            break;
          case 'E':       /*   文字を罫線絵にする     */
            Prn201Sub( 0x1B );
            Prn201Sub( 0x65 );
            // Copies the first two Shift-JIS bytes of fmt, so fmt must encode to at least two
            // bytes or indexing throws.
            Prn201Sub( cb[0] );
            Prn201Sub( cb[1] );
            break;

          case 'T':	/*	詰文字指定		*/
            // Only the first character of fmt picks the sequence, and an empty fmt throws on
            // Substring.
            if ( fmt.Substring(0, 1 ) == "A" )
            {
              Prn201Sub( 0x1B );
              Prn201Sub( 0x54 );
              Prn201Sub( 0x33 );
              Prn201Sub( 0x37 );
            }
            if ( fmt.Substring(0, 1 ) == "B" )
            {
              Prn201Sub( 0x1B );
              Prn201Sub( 0x54 );
              Prn201Sub( 0x31 );
              Prn201Sub( 0x39 );
            }
            if ( fmt.Substring(0, 1 ) == "Z" )
            {
              Prn201Sub( 0x1B );
              Prn201Sub( 0x54 );
              // The second and third characters of fmt are sent as ASCII digits, case n emitting
              // 0x30 + n: "Z05" yields the digits 0 and 5, a non-digit falls back to 0 because
              // TryParse leaves val at 0, and fmt shorter than three characters throws.
              int.TryParse( fmt.Substring(  1,  1 ), out val );
              switch( val )
              {
                case 0:
                  Prn201Sub( 0x30 );
                  break;
                case 1:
                  Prn201Sub( 0x31 );
                  break;
                case 2:
                  Prn201Sub( 0x32 );
                  break;
                case 3:
                  Prn201Sub( 0x33 );
                  break;
                case 4:
                  Prn201Sub( 0x34 );
                  break;
                case 5:
                  Prn201Sub( 0x35 );
                  break;
                case 6:
                  Prn201Sub( 0x36 );
                  break;
                case 7:
                  Prn201Sub( 0x37 );
                  break;
                case 8:
                  Prn201Sub( 0x38 );
                  break;
                case 9:
                  Prn201Sub( 0x39 );
                  break;
              }
              int.TryParse( fmt.Substring(  2,  1 ), out val );
              switch( val )
              {
                case 0:
                  Prn201Sub( 0x30 );
                  break;
                case 1:
                  Prn201Sub( 0x31 );
                  break;
                case 2:
                  Prn201Sub( 0x32 );
                  break;
                case 3:
                  Prn201Sub( 0x33 );
                  break;
                case 4:
                  Prn201Sub( 0x34 );
                  break;
                case 5:
                  Prn201Sub( 0x35 );
                  break;
                case 6:
                  Prn201Sub( 0x36 );
                  break;
                case 7:
                  Prn201Sub( 0x37 );
                  break;
                case 8:
                  Prn201Sub( 0x38 );
                  break;
                case 9:
                  Prn201Sub( 0x39 );
                  break;
              }
            }

            if ( fmt.Substring(0, 1 ) == "2" )
            {
              Prn201Sub( 0x1B );
              Prn201Sub( 0x54 );
              Prn201Sub( 0x31 );
              Prn201Sub( 0x30 );
            }
            if ( fmt.Substring(0, 1 ) == "6" )
            {
              Prn201Sub( 0x1B );
              Prn201Sub( 0x41 );
            }
            if ( fmt.Substring(0, 1 ) == "8" )
            {
              Prn201Sub( 0x1B );
              Prn201Sub( 0x42 );
            }
            break;
          case 'P':	/*	文字の太さ		*/
            // Letters A to F each select a two-byte sequence; any other first character adds
            // nothing.
            if ( fmt.Substring(0, 1 ) == "A" )
            {
              Prn201Sub( 0x1C );
              Prn201Sub( 0x41 );
            }
            if ( fmt.Substring( 0 , 1 ) == "B" )
            {
              Prn201Sub( 0x1C );
              Prn201Sub( 0x42 );
            }
            if ( fmt.Substring( 0 , 1 ) == "C" )
            {
              Prn201Sub( 0x1C );
              Prn201Sub( 0x43 );
            }
            if ( fmt.Substring( 0 , 1 ) == "D" )
            {
              Prn201Sub( 0x1C );
              Prn201Sub( 0x44 );
            }
            if ( fmt.Substring( 0 , 1 ) == "E" )
            {
              Prn201Sub( 0x1C );
              Prn201Sub( 0x46 );
            }
            if ( fmt.Substring( 0 , 1 ) == "F" )
            {
              Prn201Sub( 0x1C );
              Prn201Sub( 0x47 );
            }
            break;
          case 'L':	/*	バーコード		*/
            // A fixed three-byte header, then val - 1 repetitions of a two-byte unit, then a
            // closing group: fmt "4" gives three repetitions, while "1", "0" or unparsable text
            // gives none.
            Prn201Sub( 0x1D );
            Prn201Sub( 0x41 );
            Prn201Sub( 0x00 );

            int.TryParse(fmt, out val);
            en = 1;
            for( i = en; i < val; i++ )
            {
              Prn201Sub( 0x40 );
              Prn201Sub( 0x00 );
            }
            Prn201Sub( 0x41 );
            Prn201Sub( 0x00 );
            Prn201Sub( 0x1E );
            break;
          case 'V':	/*	ベクトル回転		*/
            // PUT and OFF send fixed codes; any other fmt containing a dot is sent as ESC 0x28
            // followed by all of its Shift-JIS bytes, and fmt without a dot adds nothing.
            if ( fmt == "PUT" )
            {
              Prn201Sub( 0x09 );
            }else if ( fmt == "OFF" ){
              Prn201Sub( 0x1B );
              Prn201Sub( 0x32 );
            }else{
              if ( fmt.IndexOf('.') != -1 )
              {
                Prn201Sub( 0x1B );
                Prn201Sub( 0x28 );

                st = cb.Length;
		        
                en = 0;
                for( i = en; i < st; i++ )
	        {
                  Prn201Sub( cb[i] );
                }
              }
            }
            break;
          case 'K':	/*	キャラクターの回転	*/
            // Only "M" and "G" emit anything; the two sequences share their first five bytes and
            // differ only in the last three.
            if ( fmt == "M" )
            {
              Prn201Sub( 0x1c );
              /* mm */
              Prn201Sub( 0x30 ); 
              Prn201Sub( 0x36 ); 
              Prn201Sub( 0x46 ); 
              Prn201Sub( 0x32 ); 
              /* -000 */
              Prn201Sub( 0x2d ); 
              Prn201Sub( 0x30 ); 
              Prn201Sub( 0x30 ); 
              Prn201Sub( 0x30 ); 
            }
            if ( fmt == "G" )
            {
              Prn201Sub( 0x1c );
              /* mm */
              Prn201Sub( 0x30 ); 
              Prn201Sub( 0x36 ); 
              Prn201Sub( 0x46 ); 
              Prn201Sub( 0x32 ); 
              /* -200 */
              Prn201Sub( 0x2d ); 
              Prn201Sub( 0x32 ); 
              Prn201Sub( 0x30 ); 
              Prn201Sub( 0x30 ); 
            }
            break;
          case 'S':	/*	給紙段切り替え	*/
            // An empty fmt is treated like "1"; any other value selects the alternate code.
            if ( fmt == "1" || fmt == "" )
            {
              Prn201Sub( 0x11 );
            }else{
              Prn201Sub( 0x13 );
            }
            break;
        }
        return(0);
      }

      /// <summary>
      /// Every byte of output passes through here: it is stored, a zero is kept after it, and the
      /// whole buffer is written to the stream once more than 2000 bytes are pending, which needs a
      /// stream opened by PrnSet201("OPEN").
      /// </summary>
      private void Prn201Sub( byte pcode )
      {
        m_201Buf[ m_201BufCnt ] = pcode;
        m_201BufCnt++;
        m_201Buf[ m_201BufCnt ] = 0;
        if ( m_201BufCnt > 2000 )
        {
          m_SP201hnd.Write( m_201Buf, 0, m_201BufCnt );
          m_201Buf[ 0 ] = 0;
          m_201BufCnt = 0;
        }
      }

      /* ==================================
       * プリンターに文字を送る（２０１
       * ==================================*/
      public void PrnOut( string moji )
      {
        //漢字モード
        bool ijm = false;
        //漢字の文字数チェック
        for ( int i = 0; i < moji.Length; i++ )
        {
          //シフトＪＩＳで１バイトかを確認
          byte[] cb = Encoding.GetEncoding("shift_jis").GetBytes( moji.Substring( i, 1) );
          // A character taking more than one Shift-JIS byte counts as double-byte and is
          // re-encoded with code page 50220 (ISO-2022-JP), whose output starts with a three-byte
          // escape, so cb[3] and cb[4] hold the two-byte character code.
          if (cb.Length > 1)
          {
            cb = Encoding.GetEncoding(50220).GetBytes( moji.Substring( i, 1) );
            // Output of four bytes or fewer is not sent, so such a character produces nothing.
            if (cb.Length > 4)
            {
              // ijm records whether double-byte mode is on, so the switch is sent once per run
              // rather than once per character.
              if (ijm == false)
              {
                Prn201Sub(0x1B);
                Prn201Sub(0x4B);
                ijm = true;
              }
              Prn201Sub(cb[3]);
              Prn201Sub(cb[4]);
            }
          }
          else
          {
            // Leaving a double-byte run sends the mode stored in mode201 again, so "A漢B" in mode 0
            // becomes A, the switch into double-byte mode, two code bytes, ESC 0x45, then B.
            if (ijm == true)
            {
              Prn201Sub(0x1B);
              switch (mode201)
              {
                case 0:
                  Prn201Sub(0x45);
                  break;
                case 1:
                  Prn201Sub(0x48);
                  break;
                case 2:
                  Prn201Sub(0x51);
                  break;
              }
              ijm = false;
            }
            // Single-byte characters go out as their Shift-JIS byte unchanged.
            Prn201Sub(cb[0]);
          }
        }
        // A string ending inside a double-byte run still restores the single-byte mode, so the
        // next PrnOut or Prn201 call starts from the mode set by 'I', 'H' or 'Q'.
        if (ijm == true)
        {
          Prn201Sub(0x1B);
          switch (mode201)
          {
            case 0:
              Prn201Sub(0x45);
              break;
            case 1:
              Prn201Sub(0x48);
              break;
            case 2:
              Prn201Sub(0x51);
              break;
          }
          ijm = false;
        }
      }
    }
 }

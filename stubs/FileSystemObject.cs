// Stand-in for the Windows Script runtime's Scripting.FileSystemObject, which these machines
// lack: it opens a text file (creating it when asked), reads it line by line and closes it.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Scripting {

    [ProgId("Scripting.FileSystemObject")]
    public class FileSystemObject {
        // IOMode is 1 (reading), the only mode that Module1 asks for.
        public TextStream OpenTextFile(string FileName, int IOMode, bool Create) {
            Console.WriteLine("files: open " + FileName);
            return new TextStream(new StreamReader(new FileStream(FileName, Create ? FileMode.OpenOrCreate : FileMode.Open, FileAccess.Read)));
        }
    }

    public class TextStream {
        private StreamReader _Reader;

        public TextStream(StreamReader Reader) {
            _Reader = Reader;
        }

        public bool AtEndOfStream {
            get {
                return _Reader.EndOfStream;
            }
        }

        // At the end of the file the line is "".
        public string ReadLine() {
            string line = _Reader.ReadLine() ?? "";
            Console.WriteLine("files: read \"" + line + "\"");
            return line;
        }

        public void Close() {
            Console.WriteLine("files: close");
            _Reader.Close();
        }
    }
}

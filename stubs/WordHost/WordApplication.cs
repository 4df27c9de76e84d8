// Stand-in for Word's Application object and what hangs from it (Documents, Selection, System,
// UndoRecord), over the document model in DocumentModel.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

namespace WordHost
{
    public class WordApplication : Microsoft.Office.Interop.Word.Application
    {
        private readonly WordDocuments documents;

        public WordApplication()
        {
            documents = new WordDocuments(this);
            System = new WordSystem();
            UndoRecord = new WordUndoRecord();
        }

        /// <summary>Raised when another document becomes the active one.</summary>
        public event EventHandler ActiveDocumentChanged;

        public WordDocument Active { get; private set; }

        public void Activate(WordDocument doc)
        {
            Active = doc;
            ActiveDocumentChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A blank document with no file behind it, as Word makes at its start.</summary>
        public WordDocument NewDocument()
        {
            var doc = new WordDocument("Document" + (documents.Count + 1));
            documents.Add(doc);
            return doc;
        }

        public Documents Documents { get { return documents; } }

        public Document ActiveDocument { get { return Active; } }

        public Selection Selection { get { return new WordSelection(Active.Selected); } }

        public Microsoft.Office.Interop.Word.System System { get; private set; }

        public UndoRecord UndoRecord { get; private set; }
    }

    public class WordDocuments : Documents
    {
        private readonly WordApplication app;
        private readonly List<WordDocument> list = new List<WordDocument>();

        public WordDocuments(WordApplication app)
        {
            this.app = app;
        }

        public void Add(WordDocument doc)
        {
            list.Add(doc);
            app.Activate(doc);
        }

        public int Count { get { return list.Count; } }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }

        /// <summary>Reads a .docx and makes it the active, shown document.</summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            // Word takes Windows paths, and shows a document that is open already.
            string path = Path.GetFullPath(((string)FileName).Replace('\\', Path.DirectorySeparatorChar));
            // Every argument but FileName is ignored in this stub, so ReadOnly, Visible, passwords
            // and Format have no effect, unlike Word, which honours them.
            var doc = list.Find(d => d.FullName == path);
            if (doc == null)
            {
                Add(WordDocument.Load(path));
            }
            else
            {
                app.Activate(doc);
            }
            return app.Active;
        }
    }

    public class WordSelection : Selection
    {
        private readonly WordRange range;

        public WordSelection(WordRange range)
        {
            this.range = range;
        }

        public Range Range { get { return range.Document.range(range.Start, range.End); } }

        public Paragraphs Paragraphs { get { return new WordParagraphs(range.Document.paragraphs(range.Start, range.End)); } }
    }

    /// <summary>Word's System object: its Cursor sets the window's cursor.</summary>
    public class WordSystem : Microsoft.Office.Interop.Word.System
    {
        private WdCursorType cursor = WdCursorType.wdCursorNormal;

        public Form Window { get; set; }

        public WdCursorType Cursor
        {
            get { return cursor; }
            set
            {
                cursor = value;
                if (Window != null)
                {
                    // Only the wait cursor is mapped, and every other WdCursorType shows the
                    // default arrow, unlike Word, which also shows the I-beam and other pointers.
                    Window.Cursor = value == WdCursorType.wdCursorWait ? Cursors.WaitCursor : Cursors.Default;
                }
            }
        }
    }

    /// <summary>Keeps the name of each custom undo record, and whether one is open.</summary>
    public class WordUndoRecord : UndoRecord
    {
        public readonly List<string> Records = new List<string>();

        public bool IsRecordingCustomRecord { get; private set; }

        public void StartCustomRecord(string Name)
        {
            // This stub only keeps the name and groups nothing for undo, unlike Word, which merges
            // the edits made until EndCustomRecord into one undo entry.
            Records.Add(Name);
            IsRecordingCustomRecord = true;
        }

        public void EndCustomRecord()
        {
            IsRecordingCustomRecord = false;
        }
    }
}

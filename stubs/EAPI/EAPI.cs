// Stand-in for the document system's late-bound object model (the host that hands
// MappingFile.VBData.Data its factory). It is not the host: it holds only the cards, files and
// signatures its user puts in, and only the members that Data calls through late binding.
using System;
using System.Collections.Generic;
using System.IO;

namespace EAPI
{
    /// <summary>The factory the host hands to Data; CreateHead gives its one head.</summary>
    public class Factory
    {
        public Head Head { get; } = new Head();

        public Head CreateHead()
        {
            return Head;
        }
    }

    /// <summary>Connection head: error state, user and the rows of each table by Isn.</summary>
    public class Head
    {
        private readonly Dictionary<string, Dictionary<int, object>> _tables = new Dictionary<string, Dictionary<int, object>>(StringComparer.OrdinalIgnoreCase);

        public int ErrCode { get; set; }
        public string ErrText { get; set; } = "";
        public UserInfo UserInfo { get; } = new UserInfo();

        /// <summary>Puts a row into a table ("RcIn", "RcLet", "RcOut", "RcPrj", "Resolution", "files").</summary>
        public void AddRow(string table, int isn, object row)
        {
            if (!_tables.TryGetValue(table, out var rows))
                _tables[table] = rows = new Dictionary<int, object>();
            rows[isn] = row;
        }

        /// <summary>Puts a file into the "files" table and attaches it to the card.</summary>
        public void AddFile(Card card, FileRow file)
        {
            AddRow("files", file.Isn, file);
            card.FileList.Add(file);
        }

        public object GetRow(string table, ref int isn)
        {
            if (_tables.TryGetValue(table, out var rows) && rows.TryGetValue(isn, out var row))
                return row;
            throw new ArgumentException(string.Format("Строка {0} не найдена в таблице {1}.", isn, table));
        }
    }

    public class UserInfo
    {
        public string Name { get; set; } = "";
    }

    public class DocGroup
    {
        public int RcKind { get; set; }
    }

    /// <summary>A registration card row.</summary>
    public class Card
    {
        public string RegNum { get; set; }
        public DateTime DocDate { get; set; }
        public DocGroup DocGroup { get; set; } = new DocGroup();
        public List<FileRow> FileList { get; } = new List<FileRow>();

        public int FilesCnt => FileList.Count;

        public FileRow Files(int i)
        {
            return FileList[i];
        }
    }

    /// <summary>A resolution row; Rc is its card.</summary>
    public class Resolution
    {
        public Card Rc { get; set; }
    }

    /// <summary>An attached file: name, body and detached signatures.</summary>
    public class FileRow
    {
        public int Isn { get; set; }
        public string Name { get; set; }
        public List<Signature> Signatures { get; } = new List<Signature>();

        /// <summary>The body, or DBNull when it can't be reached.</summary>
        public object Contents { get; set; } = DBNull.Value;

        public int EDScnt => Signatures.Count;

        public Signature EDS(int i)
        {
            return Signatures[i];
        }
    }

    /// <summary>A detached signature's bytes.</summary>
    public class Signature
    {
        private readonly byte[] _data;

        public Signature(byte[] data)
        {
            _data = data;
        }

        public void SaveToFile(ref string path)
        {
            File.WriteAllBytes(path, _data);
        }
    }

    /// <summary>A file's body, taken from a file on disk; Prepare exports it into a folder.</summary>
    public class Contents
    {
        private readonly string _source;
        private string _exported;

        public Contents(string source, string name)
        {
            _source = source;
            Name = name;
        }

        public string Name { get; }
        public bool Prepared => _exported != null;

        public void Prepare(ref string folder)
        {
            Directory.CreateDirectory(folder);
            _exported = Path.Combine(folder, Name);
            File.Copy(_source, _exported, true);
        }

        public void UnPrepare()
        {
            if (_exported != null)
                File.Delete(_exported);
            _exported = null;
        }
    }
}

using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace DoubleScreenNote2.Tests
{
    /// <summary>
    /// The .dsnf2 format: what SaveToBinaryFile writes and LoadFromBinaryFile reads back.
    /// DoubleScreenNoteData itself holds WPF types, which Mono cannot load, so the formatter is
    /// built here as those two methods build it.
    /// </summary>
    public class SaveDataTests
    {
        private static object WriteAndRead(object saved)
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, saved);
                stream.Position = 0;
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new SaveDataBinder();
                return bf.Deserialize(stream);
            }
        }

        [Fact]
        public void SavedNoteReadsBackThroughSaveDataBinder()
        {
            var upper = new List<string> { "テーマ1", "テーマ2" };
            var lower = new List<List<string>>
            {
                new List<string> { "" },
                new List<string> { "メモ1", "メモ2" },
            };

            var loaded = (DSN2SaveData)WriteAndRead(new DSN2SaveData("note.dsnf2", upper, lower));

            Assert.Equal("note.dsnf2", loaded.Title);
            Assert.Equal(upper, loaded.UpperTexts);
            Assert.Equal(lower, loaded.LowerTexts);
        }

        [Fact]
        public void OtherTypesAreRefused()
        {
            Assert.Throws<SerializationException>(() => WriteAndRead(new List<int> { 1, 2 }));
        }
    }
}

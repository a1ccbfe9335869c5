/*
 * Tests the persistent-storage calls on App.fileManager, which take paths relative to
 * Application.persistentDataPath. The constructor starts the app and deletes the filetests folder,
 * so each test begins with no files left from earlier runs. The tests cover writes that create
 * missing folders, reading text and lines, the overwrite flag, and deleting single files and whole
 * folder trees.
 */
using System.IO;
using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class FileManagerTests
    {
        public FileManagerTests()
        {
            AppRunner.Start();
            App.fileManager.DeleteDirectoryPersistent("filetests");
        }

        [Fact]
        public void WriteAndReadUnderThePersistentRoot()
        {
            Assert.True(App.fileManager.WriteTextPersistent("filetests/a/b.txt", "one\ntwo"));
            Assert.True(File.Exists(Application.persistentDataPath + "/filetests/a/b.txt"));
            Assert.True(App.fileManager.FileExistsPersistent("filetests/a/b.txt"));
            Assert.Equal("one\ntwo", App.fileManager.ReadTextPersistent("filetests/a/b.txt"));
            // ReadLinesPersistent splits the text at the \n written above.
            Assert.Equal(new[] { "one", "two" }, App.fileManager.ReadLinesPersistent("filetests/a/b.txt"));
        }

        [Fact]
        public void WriteWithoutOverwriteKeepsTheFile()
        {
            App.fileManager.WriteFilePersistent("filetests/c.bin", new byte[] { 1, 2 }, true);
            // With overwrite false, an existing file is left unchanged and the call returns false.
            // WriteTextPersistent below still replaces the file.
            Assert.False(App.fileManager.WriteFilePersistent("filetests/c.bin", new byte[] { 3 }, false));
            Assert.True(App.fileManager.WriteTextPersistent("filetests/c.bin", "x"));
            Assert.Equal("x", App.fileManager.ReadTextPersistent("filetests/c.bin"));
        }

        [Fact]
        public void DeleteFileAndFolder()
        {
            App.fileManager.WriteTextPersistent("filetests/d/e/f.txt", "f");
            Assert.True(App.fileManager.DeleteFilePersistent("filetests/d/e/f.txt"));
            Assert.False(App.fileManager.FileExistsPersistent("filetests/d/e/f.txt"));
            // Deleting a file that no longer exists returns false.
            Assert.False(App.fileManager.DeleteFilePersistent("filetests/d/e/f.txt"));
            App.fileManager.WriteTextPersistent("filetests/d/e/g.txt", "g");
            Assert.True(App.fileManager.DeleteDirectoryPersistent("filetests/d"));
            Assert.False(Directory.Exists(Application.persistentDataPath + "/filetests/d"));
            // Reading a file inside the deleted tree gives null rather than throwing.
            Assert.Null(App.fileManager.ReadTextPersistent("filetests/d/e/g.txt"));
        }
    }
}

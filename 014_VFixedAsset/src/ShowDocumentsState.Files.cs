namespace VFixedAsset
{
    using System.IO;
    using BaseWrapper;
    using VarCom10;

    /// <summary>
    /// The files behind the documents: read into the stream, written from it, and the temporary
    /// copies opened for viewing removed again.
    /// </summary>
    public partial class ShowDocumentsState
    {
        /// <summary>
        /// Reads the file into mStream (from its start) and returns its name without the path.
        /// </summary>
        private string LoadDocument(string fileName)
        {
            try
            {
                mStream = new MemoryStream(File.ReadAllBytes(fileName));
            }
            catch (IOException ex)
            {
                throw new VException("FixedAsset", ex.Message, 0);
            }
            catch (System.UnauthorizedAccessException ex)
            {
                throw new VException("FixedAsset", ex.Message, 0);
            }
            return Path.GetFileName(fileName);
        }

        /// <summary>
        /// Writes the contents of mStream to the file.
        /// </summary>
        private void SaveDocument(string fileName)
        {
            try
            {
                File.WriteAllBytes(fileName, mStream.ToArray());
            }
            catch (IOException ex)
            {
                throw new VException("FixedAsset", ex.Message, 0);
            }
            catch (System.UnauthorizedAccessException ex)
            {
                throw new VException("FixedAsset", ex.Message, 0);
            }
        }

        /// <summary>
        /// Removes the temporary copies opened for viewing that are no longer in use.
        /// </summary>
        private void CleanUp()
        {
            foreach (string path in mOpenFiles.Strings)
            {
                try
                {
                    if (File.Exists(path))
                    {
                        File.SetAttributes(path, FileAttributes.Normal);
                        File.Delete(path);
                    }
                }
                catch (IOException)
                {
                    // Still open in its program: the copy stays in the temporary folder.
                }
                catch (System.UnauthorizedAccessException)
                {
                }
            }
            mOpenFiles.Dispose();
            NetHelpers.delVec(ref mDocuments);
        }
    }
}

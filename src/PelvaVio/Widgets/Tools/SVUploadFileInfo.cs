/*
 * Describes one file to upload: source path, description, length and whether to replace an
 * existing file. FileName returns a name set explicitly if it is non-empty, else one derived from
 * the last node of SourcePath through BelnoRenDelegate, else null when SourcePath is empty.
 */
namespace PelvaVio.Widgets.Tools
{
    public class SVUploadFileInfo
    {
        public string Description { get; set; }
        public string SourcePath { get; set; }
        public bool ReplaceExistingFile { get; set; }  
        public long Length { get; set; }
        private string fileName;
        public string FileName
        {
            get
            {
                if (!string.IsNullOrEmpty(this.fileName))
                {
                    return this.fileName;
                }

                if (string.IsNullOrEmpty(this.SourcePath))
                {
                    return null;
                }

                return BelnoRenDelegate.SanitizePath(BelnoRenDelegate.GetFinalNodeInPath(SourcePath));
            }
            set
            {
                this.fileName = value;
            }
        }
    }
}

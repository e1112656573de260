/*
 * Chooses whether a rename works on files or on folders.
 */
namespace Spirit.Common
{
   public enum RenameType
   {
       Files,
       Folders
   }
}

/*
 * Three ways of interacting with a content item: view, preview or edit.
 */
using FenreTix.Classes.Security;

namespace FenreTix.Classes.RelationalContents.Web
{
    public enum MITEBEX_ContentItemInteractionMode
    {
        View,
        Preview,
        Edit
    }
}

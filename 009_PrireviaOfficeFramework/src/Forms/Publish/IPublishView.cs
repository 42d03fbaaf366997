/*
 * Contract a publish or save dialog's view meets so a separate controller can drive it. The view
 * reports user actions by raising PublishViewEvent with a PublishEventType and the confirm action
 * through PublishViewOKEvent. The controller answers by filling in data sources and folders and by
 * switching individual controls on or off.
 */
using System.Collections.Generic;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.UI.Forms;

namespace Prirevia.Office.Framework.Forms.Publish
{
    interface IPublishView
    {
        /// <summary>
        /// Carries every user action except confirmation; the event args say which PublishEventType
        /// happened.
        /// </summary>
        event PublishViewEventHandler PublishViewEvent;
        event PublishViewOKEventHandler PublishViewOKEvent;

        void PopulateDataSources(List<string> list);
        void PopulateFolders(List<IPortalNode> nodes);
        void SetFolderProperties(List<IPortalNode> node);

        /// <summary>
        /// Applies a ViewProperties bundle to the view in one call.
        /// </summary>
        void SetProperties(ViewProperties viewProperties);

        void EnableControls(bool enabled);

        /// <summary>
        /// Allow button enable to be disabled when switching mode
        /// </summary>
        void AllowButtonEnable(bool enable);

        void EnableOk(bool enable);

        void EnableLocalReference(bool enable);

        void EnableDescription(bool enable);

        void EnableMakePublic(bool enable);

        /// <summary>
        /// ix is a position in the list given to PopulateDataSources.
        /// </summary>
        void SetServerIndex(int ix);
        bool ConfirmDelete { get; set; }
        /// <summary>
        /// A stack of strings kept by the view; callers can read it or replace it.
        /// </summary>
        Stack<string> LabelStack { get; set; }
        void EnsureVisable(string newfolder);

        void SelectItem(int index);

        void ShowContextMenu();
    }

    /// <summary>
    /// Actions a view reports through PublishViewEvent, so the handler branches on this value.
    /// </summary>
    public enum PublishEventType
    {
        SelectDataSource,

        SelectFolders,

        SelectItem,

        UpLevel,

        Delete,

        NewFolder,

        Rename,

        Refresh,

        MyFolders,

        PublicFolders,
        /// <summary>
        /// The name to be saved with has changed
        /// </summary>
        TextNameChanged,

        /// <summary>
        /// RightClick can be answered by calling ShowContextMenu on the view.
        /// </summary>
        RightClick,
        ChangeVisibility
    }
}

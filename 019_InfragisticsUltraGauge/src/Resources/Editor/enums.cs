using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGauge;
using Infragistics.UltraGauge.Resources;

namespace Infragistics.UltraGauge.Resources.Editor
{
    #region Enums

    #region ConflictAction

    /// <summary>
    /// Used when determining what to do when a resource name conflict is encountered while importing.
    /// </summary>
    internal enum ConflictAction
    {
        Prompt = 0,
        Rename = 1,
        RenameAll = 2,
        Replace = 3,
        ReplaceAll = 4,
        Skip = 5,
        Stop = 6
    }
    #endregion //ConflictAction

    #region ComponentRoleFilterState

    /// <summary>
    /// Enum which specifies wich ComponentRoles should be included
    /// </summary>
    public enum ComponentRoleFilterState
    {
        /// <summary>
        /// Specifies that the ComponentRoles should pass the filter if they are availbale
        /// </summary>
        Available = 0,
        /// <summary>
        /// Specifies that the ComponentRoles should NOT pass the filter
        /// </summary>
        FilteredOut = 1,
        /// <summary>
        /// Specifies that the ComponentRoles are not available  because they are not
        /// affected within the current StyleSet
        /// </summary>
        NotAffectedByCurrentStyleSet = 2
    }
    #endregion //ComponentRoleFilterState

    #region CreationType

    /// <summary>
    /// Enum which specifies the type of library to create
    /// </summary>
    public enum CreationType
    {
        /// <summary>
        /// The new library is based off of the library XML file
        /// </summary>
        FromLibrary = 0,
        /// <summary>
        /// The new library should be created from the role and resource XML files in the specified folder
        /// </summary>
        FromFolder = 1,
        /// <summary>
        /// A new library should be created with no styles sets or resources
        /// </summary>
        Blank = 2
    }
    #endregion //CreationType

    #region CursorType

    /// <summary>
    /// Values mirror the standard cursor names, with Default = 0 and the rest numbered in order up
    /// to Hand = 27.
    /// </summary>
    internal enum CursorType
    {
        Default = 0,
        AppStarting = 1,
        Arrow = 2,
        Cross = 3,
        IBeam = 4,
        No = 5,
        SizeAll = 6,
        SizeNESW = 7,
        SizeNS = 8,
        SizeNWSE = 9,
        SizeWE = 10,
        UpArrow = 11,
        WaitCursor = 12,
        Help = 13,
        HSplit = 14,
        VSplit = 15,
        NoMove2D = 16,
        NoMoveHoriz = 17,
        NoMoveVert = 18,
        PanEast = 19,
        PanNE = 20,
        PanNorth = 21,
        PanNW = 22,
        PanSE = 23,
        PanSouth = 24,
        PanSW = 25,
        PanWest = 26,
        Hand = 27
    }
    #endregion //CursorType

    #region CustomImageEnum

    /// <summary>
    /// Used to indicate where the Image to a <see cref="Infragistics.Win.ImageAsset"/> is located at.
    /// </summary>
    public enum CustomImageEnum
    {
        /// <summary>
        /// <see cref="ImageAsset.Image"/> property contains the data.
        /// </summary>
        Default,
        /// <summary>
        /// <see cref="ImageAsset.ImageFileName"/> contains the path of the image.
        /// </summary>
        File
    }

    #endregion //CustomImageEnum

    #region CustomMessageBoxButtons

    /// <summary>
    /// Used with the <see cref="ProductSpecificMessageBoxDialog"/>.
    /// </summary>
    public enum CustomMessageBoxButtons 
    {   
        /// <summary>
        /// Displays an <see cref="OkButton"/> with the caption:<seealso cref="SR.MSG_OK"/>.
        /// </summary>
        Ok = 0, 
  
        /// <summary>
        /// <para>
        ///     Displays the <see cref="OkButton"/> with the caption: <seealso cref="SR.MSG_OK"/>.
        /// </para>
        /// <para>
        ///     Displays the ? <see cref="CancelButton"/> with the caption: <seealso cref="SR.MSG_Cancel"/>.
        /// </para>
        /// </summary>
        OkCancel = 1, 
        
        /// <summary>
        /// Displays an Yes <see cref="IButtonStyle"/> with the caption: <seealso cref="SR.MSG_Yes"/> to the user.
        /// Displays an No <see cref="IButtonStyle"/> with the caption: <seealso cref="SR.MSG_No"/> to the user.
        /// </summary>
        YesNo = 2, 

        /// <summary>
        /// <para>
        ///     Displays an Yes <see cref="IButtonStyle"/> with the caption: <seealso cref="SR.MSG_Yes"/> to the user.
        /// </para>
        /// <para>
        ///     Displays an No <see cref="IButtonStyle"/> with the caption: <seealso cref="SR.MSG_No"/> to the user.
        /// </para>
        /// <para>
        ///     Displays an <see cref="CancelButton"/> with the caption: <seealso cref="SR.MSG_Cancel"/> to the user.
        /// </para>
        /// </summary>
        YesNoCancel = 3 
    }
    #endregion CustomMessageBoxButtons

    #region DialogType

    /// <summary>
    /// Enum used with the <see cref="OpenLibraryDialog"/> to indicate the types of libraries to show.
    /// </summary>
    public enum DialogType
    {
        /// <summary>
        /// Displays XML files that are designed to be used as libraries.
        /// </summary>
        Library = 0,

        /// <summary>
        /// Displays XML files that are designed to be used as style sets.
        /// </summary>
        StyleSet = 1
    }
    #endregion //DialogType

    #region EnumImage

    internal enum EnumImage
    {
        AlphaOpaque,
        AlphaUseAlphaLevel,
        Arrow,
        BoldDefault,
        BoldFalse,
        BoldTrue,
        ColorDefault,
        ColorTransparent,
        ColorCustom,
        EditMargins,
        HAlignCenter,
        HAlignDefault,
        HAlignLeft,
        HAlignRight,
        ImageBackgroundDefault,
        ImageBackgroundCenter,
        ImageBackgroundStretched,
        ImageBackgroundTiled,
        ImageBackgroundOriginContainer,
        ImageBackgroundOriginControl,
        ImageBackgroundOriginForm,
        ImageBackgroundOriginSelf,
        ItalicDefault,
        ItalicFalse,
        ItalicTrue,
        StrikeoutDefault,
        StrikeoutFalse,
        StrikeoutTrue,
        UnderlineDefault,
        UnderlineFalse,
        UnderlineTrue,
        VAlignBottom,
        VAlignDefault,
        VAlignMiddle,
        VAlignTop,
        Image,
        NoImage,
        IconPaintBucket,
        IconPaintBucketGradient,
        IconPaintBucketHatch,
        GenericNode,
		GenericEmptyNode,
		Ellipsis
    }
    #endregion //EnumImage

    #region EnumImageContext

    internal enum EnumImageContext
    {
        Bold,
        Italic,
        Underline,
        Strikeout,
        Gradient,
        Hatch,
        Generic
    }
    #endregion //EnumImageContext

    #region ImageBackgroundStretchMarginsPreviewContext

    internal enum ImageBackgroundStretchMarginsPreviewContext
    {
        Image,
        Vertical,
        Horizontal,
        Diagonal
    }
    #endregion //ImageBackgroundStretchMarginsPreviewContext

    #region ImageType

    internal enum ImageType
    {
        /// <summary>
        /// Indicates that the ImageType has not been yet determined.
        /// </summary>
        NotSet,

        /// <summary>
        /// Indicates that the <see cref="ImageAssetWrapper.ImageAsset"/>.Image has been set to a null reference.
        /// </summary>
        None,

        /// <summary>
        /// Indicates that the <see cref="ImageAssetWrapper.ImageAsset"/>.ImageFilename is set.
        /// </summary>
        File,

        /// <summary>
        /// Indicates that the gradient fields will be exported as a png below the File folder in the library.
        /// </summary>
        CreateGradient
    }
    #endregion //ImageType

    #region PromptToSaveResult;

    /// <summary>
    /// Used with the static <see cref="ComponentRoleStyleSetManager.PromptAndSaveChangesIfNecessary(LibraryManager, int)"/> to provide information about what action to take.
    /// </summary>
    public enum PromptToSaveResult
    {
        /// <summary>
        /// Changes do not need to be saved because there are no changes.
        /// </summary>
        NoPromptNeeded,

        /// <summary>
        /// Indicates that the user clicked Yes/OK and the changes was saved.
        /// </summary>
        Saved,

        /// <summary>
        /// Indicates that the user clicked No to not save the changes.
        /// </summary>
        NotSaved,

        /// <summary>
        /// Indicates that the user clicked Cancel.
        /// </summary>
        Cancelled

    }
    #endregion //PromptToSaveResult

    #region ProgressType

    /// <summary>
    /// Used with the static <see cref="ComponentRoleStyleSetManager.DrawProgress(ProgressType)"/> method to indicate which message will be displayed to the user in the <see cref="ProgressBarForm"/>.
    /// </summary>
    internal enum ProgressType
    {
        /// <summary>
        /// Opening a library
        /// </summary>
        OpenLibrary,

        /// <summary>
        /// Loading all default values and set one of our pre-defined style sets.
        /// </summary>
        NewLibrary,

        /// <summary>
        /// Loading all of the settings from xml standards.
        /// </summary>
        ImportStyleSets,

        /// <summary>
        /// Undoing all of the changes in the designer since last save.
        /// </summary>
        RestoreLibrary,

        /// <summary>
        /// Saving all changes to file.
        /// </summary>
        SavingLibrary,

        /// <summary>
        /// Loading canvases off disk.
        /// </summary>
        LoadingCanvases,

        /// <summary>
        /// Used when importing styles sets from a folder.
        /// </summary>
        ImportFolderStyleSets,

        /// <summary>
        /// Used when exporting a library to a folder.
        /// </summary>
        NewFolderLibrary
    }
    #endregion //ProgressType

    #region ResourceConflictAction

    /// <summary>
    /// The action to take WHEN yes has been pressed, in the prompt dialog
    /// </summary>
    internal enum ResourceConflictAction
    {
        Prompt = 0,
        Rename = 1,
        Replace = 2,
        Skip = 3,
        Stop = 4
    }
    #endregion //ResourceConflictAction

    #region RoleComponentUsage

    internal enum RoleComponentUsage
    {
        RoleIsNotUsedByComponent = 0,
        RoleIsUsedByComponent = 1,
        RoleIsUsedBySharedObjectUsedByComponent = 2
    }
    #endregion //RoleComponentUsage

    #region RoleExplorerContext

    /// <summary>
    /// Enum used to indicate what properties were selected in the <see cref="RoleExplorerUserControl"/>.
    /// </summary>
    internal enum RoleExplorerContext
    {
        /// <summary>
        /// A generic or specific <see cref="UIRole"/> is currently selected within the <see cref="RoleExplorerUserControl"/>
        /// </summary>
        UIRole = 0,

        /// <summary>
        /// A <see cref="UltraGaugeArea"/> or <see cref="UltraGauge"/> is currently selected within the <see cref="RoleExplorerUserControl"/>
        /// </summary>
        ComponentRole = 1,

        /// <summary>
        /// The root <see cref="StyleSet"/> node or a particular <see cref="ComponentStyleSet"/>.
        /// </summary>
        StyleSet = 2,

        /// <summary>
        /// A <see cref="SharedObjectRole"/> is currently selected within the <see cref="RoleExplorerUserControl"/>.
        /// </summary>
        SharedObjectRole = 3,

        /// <summary>
        /// A <see cref="Resource"/> is currently selected within the <see cref="RoleExplorerUserControl"/>
        /// </summary>
        Resource = 4,

        /// <summary>
        /// None and Unknown sit after the real contexts so the numbering of the values above stays
        /// the same.
        /// </summary>
        None = 5,
        Unknown = 6
    }
    #endregion //RoleExplorerContext

    #region RoleStateCategory

    /// <summary>
    /// Used as values of the <see cref="RoleStateDescriptorToolInfo.Category"/>.
    /// </summary>
    public enum RoleStateCategory
    {
        /// <summary>
        /// Common properties that are applicable to all editors.
        /// </summary>
        Common = 10,

        /// <summary>
        /// Properties that applicable to an <see cref="UltraGridBase"/>.
        /// </summary>
        Editor = 20,

        /// <summary>
        /// Properties that applicable to areas of the <see cref="UltraGridBase"/>.
        /// </summary>
        Grid = 30,

        /// <summary>
        /// Miscellaneous properties.
        /// </summary>
        Other = 40
    }
    #endregion //RoleStateCategory

    #region StateCommonality

    /// <summary>
    /// Whether a state holds for a role and all its descendants, for only some of them, or for
    /// none.
    /// </summary>
    internal enum StateCommonality
    {
        AppliesToRoleAndAllDescendants,
        AppliesToRoleOrSomeDescandantsButNotAll,
        DoesNotApply
    }
    #endregion //StateCommonality

    #region SupportedComponentProperties

    /// <summary>
    /// Enum used to indicate properties that are not directly supported by roles.
    /// </summary>
    public enum SupportedComponentProperties
    {
        None = 0
    } 
    #endregion //SupportedComponentProperties

    #endregion //Enums
}

/*
 * Declares .NET interfaces and enumerations that model Office objects: shapes and their
 * formatting, mail-merge style data sources with columns and filters, permissions, file search
 * scopes, shared workspace items, signatures, scripts, sync and VBA project references. There are
 * no implementations and no shared state here. Classes elsewhere supply the behaviour. Navigation
 * runs through members that return other interfaces from this file, such as Shape returning
 * PictureFormat, ShadowFormat or Script, or through members typed object that callers must cast.
 * Collection interfaces pair Count with an indexer or Item method and a GetEnumerator method. The
 * enums supply the constants passed to calls such as Shape.ZOrder.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.Core
{
	// Interfaces
	public interface NewFile
	{
		/// <summary>
		/// Add and Remove type only FileName as string. Section, DisplayName and Action are object,
		/// so the compiler accepts any value for them and checking falls to the implementing class.
		/// Both methods return bool, which the caller has to read to learn the outcome.
		/// </summary>
		bool Add(string FileName, object Section, object DisplayName, object Action);
		object Application { get; }
		int Creator { get; }
		/// <summary>
		/// Equals and GetHashCode repeat the signatures of System.Object. Any implementing class
		/// therefore already satisfies them through its inherited public methods. The same pair
		/// recurs in most interfaces below.
		/// </summary>
		bool Equals(object x);
		int GetHashCode();
		bool Remove(string FileName, object Section, object DisplayName, object Action);
		/// <summary>
		/// UnderlyingCOMObject is typed object, so a caller needing a concrete type must cast it
		/// and handle a failed cast itself.
		/// </summary>
		object UnderlyingCOMObject { get; }
	} // NewFile
	public interface ODSOColumn
	{
		object Application { get; }
		int Creator { get; }
		bool Equals(object x);
		int GetHashCode();
		/// <summary>
		/// Index, Name and Value have no setters, so a column's content cannot be changed through
		/// this interface.
		/// </summary>
		int Index { get; }
		string Name { get; }
		object Parent { get; }
		object UnderlyingCOMObject { get; }
		string Value { get; }
	} // ODSOColumn
	public interface ODSOColumns
	{
		object Application { get; }
		int Count { get; }
		int Creator { get; }
		bool Equals(object x);
		int GetHashCode();
		/// <summary>
		/// Both the key and the result of Item are object and go unchecked at compile time. The
		/// caller casts the returned value before using it.
		/// </summary>
		object Item(object varIndex);
		object Parent { get; }
		object UnderlyingCOMObject { get; }
	} // ODSOColumns
	public interface ODSOFilter
	{
		object Application { get; }
		/// <summary>
		/// Column, CompareTo, Comparison and Conjunction are all settable, so an existing filter
		/// can be edited in place rather than deleted and re-added through the collection.
		/// </summary>
		string Column { get; set; }
		string CompareTo { get; set; }
		MsoFilterComparison Comparison { get; set; }
		MsoFilterConjunction Conjunction { get; set; }
		int Creator { get; }
		bool Equals(object x);
		int GetHashCode();
		int Index { get; }
		object Parent { get; }
		object UnderlyingCOMObject { get; }
	} // ODSOFilter
	public interface ODSOFilters
	{
		void Add(string Column, MsoFilterComparison Comparison, MsoFilterConjunction Conjunction, string bstrCompareTo, bool DeferUpdate);
		object Application { get; }
		int Count { get; }
		int Creator { get; }
		/// <summary>
		/// Delete addresses a filter by int index, the same type the Item method below takes.
		/// </summary>
		void Delete(int Index, bool DeferUpdate);
		bool Equals(object x);
		int GetHashCode();
		object Item(int Index);
		object Parent { get; }
		object UnderlyingCOMObject { get; }
	} // ODSOFilters
	public interface OfficeDataSourceObject
	{
		void ApplyFilter();
		/// <summary>
		/// Columns and Filters are exposed as object and need a cast before use. ApplyFilter is its
		/// own method, so editing filters and applying them are two separate calls.
		/// </summary>
		object Columns { get; }
		string ConnectString { get; set; }
		string DataSource { get; set; }
		bool Equals(object x);
		object Filters { get; }
		int GetHashCode();
		/// <summary>
		/// Move returns int, which is the only feedback from the move, so callers that need the
		/// outcome must read it.
		/// </summary>
		int Move(MsoMoveRow MsoMoveRow, int RowNbr);
		/// <summary>
		/// fOpenExclusive and fNeverPrompt are int rather than bool, so callers pass numbers for
		/// these two flags.
		/// </summary>
		void Open(string bstrSrc, string bstrConnect, string bstrTable, int fOpenExclusive, int fNeverPrompt);
		int RowCount { get; }
		/// <summary>
		/// SetSortOrder always takes three field/direction pairs at once. A sort on fewer fields
		/// still supplies all six arguments.
		/// </summary>
		void SetSortOrder(string SortField1, bool SortAscending1, string SortField2, bool SortAscending2, string SortField3, bool SortAscending3);
		string Table { get; set; }
		object UnderlyingCOMObject { get; }
	} // OfficeDataSourceObject
	public interface Permission
	{
		/// <summary>
		/// UserId is a string, but Permission and ExpirationDate are object. The result is
		/// UserPermission, the same type the object-keyed indexer below returns.
		/// </summary>
		UserPermission Add(string UserId, object Permission, object ExpirationDate);
		object Application { get; }
		void ApplyPolicy(string FileName);
		int Count { get; }
		int Creator { get; }
		string DocumentAuthor { get; set; }
		bool Enabled { get; set; }
		bool EnableTrustedBrowser { get; set; }
		bool Equals(object x);
		/// <summary>
		/// GetEnumerator is declared without extending IEnumerable. C# foreach still works on a
		/// variable of this type by pattern, but APIs that require IEnumerable do not accept it
		/// directly. The same holds for every collection here that declares GetEnumerator.
		/// </summary>
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		object Parent { get; }
		bool PermissionFromPolicy { get; }
		string PolicyDescription { get; }
		string PolicyName { get; }
		void RemoveAll();
		string RequestPermissionURL { get; set; }
		bool StoreLicenses { get; set; }
		UserPermission this[object Index] { get; }
		object UnderlyingCOMObject { get; }
	} // Permission
	public interface PictureFormat
	{
		object Application { get; }
		/// <summary>
		/// Brightness and Contrast can be set outright or shifted by a float delta through
		/// IncrementBrightness and IncrementContrast. No range is enforced at this level.
		/// </summary>
		float Brightness { get; set; }
		MsoPictureColorType ColorType { get; set; }
		float Contrast { get; set; }
		int Creator { get; }
		/// <summary>
		/// The four crop sides are separate float properties with no combined setter, so cropping
		/// on several sides takes several assignments.
		/// </summary>
		float CropBottom { get; set; }
		float CropLeft { get; set; }
		float CropRight { get; set; }
		float CropTop { get; set; }
		bool Equals(object x);
		int GetHashCode();
		void IncrementBrightness(float Increment);
		void IncrementContrast(float Increment);
		object Parent { get; }
		int TransparencyColor { get; set; }
		/// <summary>
		/// TransparentBackground is MsoTriState, not bool, so callers compare it against
		/// MsoTriState members instead of treating it as true or false.
		/// </summary>
		MsoTriState TransparentBackground { get; set; }
		object UnderlyingCOMObject { get; }
	} // PictureFormat
	/// <summary>
	/// Unlike most interfaces here, Properties, Reference and References declare a VBE property and
	/// none of UnderlyingCOMObject, Creator, Equals or GetHashCode.
	/// </summary>
	public interface Properties
	{
		object Application { get; }
		int Count { get; }
		object Parent { get; }
		VBE VBE { get; }
		System.Collections.IEnumerator GetEnumerator();
		Property Item(object index);
	} // Properties
	public interface PropertyTest
	{
		object Application { get; }
		/// <summary>
		/// Every member of PropertyTest is read-only. Tests are changed only by adding or removing
		/// them through PropertyTests.
		/// </summary>
		MsoCondition Condition { get; }
		MsoConnector Connector { get; }
		int Creator { get; }
		bool Equals(object x);
		int GetHashCode();
		string Name { get; }
		object SecondValue { get; }
		object UnderlyingCOMObject { get; }
		object Value { get; }
	} // PropertyTest
	public interface PropertyTests
	{
		/// <summary>
		/// Value and SecondValue are object, so their types are not checked at compile time. Remove
		/// takes an int index, matching the indexer's key type.
		/// </summary>
		void Add(string Name, MsoCondition Condition, object Value, object SecondValue, MsoConnector Connector);
		object Application { get; }
		int Count { get; }
		int Creator { get; }
		bool Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		void Remove(int Index);
		PropertyTest this[int Index] { get; }
		object UnderlyingCOMObject { get; }
	} // PropertyTests
	public interface Reference
	{
		bool BuiltIn { get; }
		/// <summary>
		/// Collection returns References, whose Item returns Reference, so either side can reach
		/// the other.
		/// </summary>
		References Collection { get; }
		string Description { get; }
		string FullPath { get; }
		string Guid { get; }
		bool IsBroken { get; }
		int Major { get; }
		int Minor { get; }
		string Name { get; }
		vbext_RefKind Type { get; }
		VBE VBE { get; }
	} // Reference
	public interface References
	{
		int Count { get; }
		VBProject Parent { get; }
		VBE VBE { get; }
		/// <summary>
		/// AddFromFile takes a path and AddFromGuid takes a string GUID plus int Major and Minor.
		/// Remove takes the Reference object itself, so a caller must first obtain it through Item
		/// or enumeration.
		/// </summary>
		Reference AddFromFile(string FileName);
		Reference AddFromGuid(string Guid, int Major, int Minor);
		System.Collections.IEnumerator GetEnumerator();
		Reference Item(object index);
		void Remove(Reference Reference);
	} // References
	public interface ScopeFolder
	{
		void AddToSearchFolders();
		object Application { get; }
		int Creator { get; }
		bool Equals(object x);
		int GetHashCode();
		string Name { get; }
		string Path { get; }
		/// <summary>
		/// ScopeFolders returns a collection whose indexer yields ScopeFolder again. Folders
		/// therefore nest to any depth, and a full walk needs recursion or an explicit stack.
		/// </summary>
		ScopeFolders ScopeFolders { get; }
		object UnderlyingCOMObject { get; }
	} // ScopeFolder
	public interface ScopeFolders
	{
		object Application { get; }
		int Count { get; }
		int Creator { get; }
		bool Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		ScopeFolder this[int Index] { get; }
		object UnderlyingCOMObject { get; }
	} // ScopeFolders
	public interface Script
	{
		object Application { get; }
		int Creator { get; }
		void Delete();
		bool Equals(object x);
		string Extended { get; set; }
		int GetHashCode();
		string Id { get; set; }
		MsoScriptLanguage Language { get; set; }
		/// <summary>
		/// Location has no setter here, so it is fixed by the Location argument given to
		/// Scripts.Add.
		/// </summary>
		MsoScriptLocation Location { get; }
		object Parent { get; }
		string ScriptText { get; set; }
		object Shape { get; }
		object UnderlyingCOMObject { get; }
	} // Script
	public interface Scripts
	{
		Script Add(object Anchor, MsoScriptLocation Location, MsoScriptLanguage Language, string Id, string Extended, string ScriptText);
		object Application { get; }
		int Count { get; }
		int Creator { get; }
		/// <summary>
		/// Scripts.Delete takes no arguments, while a single script is removed through
		/// Script.Delete.
		/// </summary>
		void Delete();
		bool Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		Script Item(object Index);
		object Parent { get; }
		object UnderlyingCOMObject { get; }
	} // Scripts
	public interface SearchFolders
	{
		/// <summary>
		/// Add takes a ScopeFolder object, typically one reached through SearchScope.ScopeFolder,
		/// while Remove takes an int index.
		/// </summary>
		void Add(ScopeFolder ScopeFolder);
		object Application { get; }
		int Count { get; }
		int Creator { get; }
		bool Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		void Remove(int Index);
		ScopeFolder this[int Index] { get; }
		object UnderlyingCOMObject { get; }
	} // SearchFolders
	public interface SearchScope
	{
		object Application { get; }
		int Creator { get; }
		bool Equals(object x);
		int GetHashCode();
		ScopeFolder ScopeFolder { get; }
		MsoSearchIn Type { get; }
		object UnderlyingCOMObject { get; }
	} // SearchScope
	public interface SearchScopes
	{
		object Application { get; }
		int Count { get; }
		int Creator { get; }
		bool Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		SearchScope this[int Index] { get; }
		object UnderlyingCOMObject { get; }
	} // SearchScopes
	public interface ShadowFormat
	{
		object Application { get; }
		int Creator { get; }
		bool Equals(object x);
		/// <summary>
		/// ForeColor is both readable and settable as a ColorFormat, unlike the read-only
		/// sub-objects on Shape.
		/// </summary>
		ColorFormat ForeColor { get; set; }
		int GetHashCode();
		/// <summary>
		/// Offsets can be set outright through OffsetX and OffsetY or shifted by a delta through
		/// these increment methods.
		/// </summary>
		void IncrementOffsetX(float Increment);
		void IncrementOffsetY(float Increment);
		MsoTriState Obscured { get; set; }
		float OffsetX { get; set; }
		float OffsetY { get; set; }
		object Parent { get; }
		float Transparency { get; set; }
		MsoShadowType Type { get; set; }
		object UnderlyingCOMObject { get; }
		MsoTriState Visible { get; set; }
	} // ShadowFormat
	public interface Shape
	{
		/// <summary>
		/// Shape is the widest interface here. Its sub-objects, such as Fill, Line, Shadow,
		/// PictureFormat and Script, are get-only, so formatting is changed through properties of
		/// those objects rather than by replacing them.
		/// </summary>
		Adjustments Adjustments { get; }
		string AlternativeText { get; set; }
		object Application { get; }
		void Apply();
		MsoAutoShapeType AutoShapeType { get; set; }
		MsoBlackWhiteMode BlackWhiteMode { get; set; }
		CalloutFormat Callout { get; }
		void CanvasCropBottom(float Increment);
		void CanvasCropLeft(float Increment);
		void CanvasCropRight(float Increment);
		void CanvasCropTop(float Increment);
		CanvasShapes CanvasItems { get; }
		MsoTriState Child { get; }
		int ConnectionSiteCount { get; }
		MsoTriState Connector { get; }
		ConnectorFormat ConnectorFormat { get; }
		int Creator { get; }
		void Delete();
		IMsoDiagram Diagram { get; }
		DiagramNode DiagramNode { get; }
		/// <summary>
		/// Duplicate and ParentGroup both return Shape, so copies and enclosing groups are handled
		/// through this same interface.
		/// </summary>
		Shape Duplicate();
		bool Equals(object x);
		FillFormat Fill { get; }
		void Flip(MsoFlipCmd FlipCmd);
		int GetHashCode();
		GroupShapes GroupItems { get; }
		MsoTriState HasDiagram { get; }
		MsoTriState HasDiagramNode { get; }
		float Height { get; set; }
		MsoTriState HorizontalFlip { get; }
		int Id { get; }
		void IncrementLeft(float Increment);
		void IncrementRotation(float Increment);
		void IncrementTop(float Increment);
		float Left { get; set; }
		LineFormat Line { get; }
		MsoTriState LockAspectRatio { get; set; }
		string Name { get; set; }
		ShapeNodes Nodes { get; }
		object Parent { get; }
		Shape ParentGroup { get; }
		void PickUp();
		PictureFormat PictureFormat { get; }
		void RerouteConnections();
		float Rotation { get; set; }
		/// <summary>
		/// RTF is set-only and cannot be read back through this interface.
		/// </summary>
		string RTF { set; }
		/// <summary>
		/// RelativeToOriginalSize is MsoTriState rather than bool, so callers pass enum members
		/// such as msoTrue or msoFalse.
		/// </summary>
		void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom fScale);
		void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom fScale);
		Script Script { get; }
		void Select(object Replace);
		void SetShapesDefaultProperties();
		ShadowFormat Shadow { get; }
		TextEffectFormat TextEffect { get; }
		TextFrame TextFrame { get; }
		ThreeDFormat ThreeD { get; }
		float Top { get; set; }
		MsoShapeType Type { get; }
		object UnderlyingCOMObject { get; }
		ShapeRange Ungroup();
		MsoTriState VerticalFlip { get; }
		object Vertices { get; }
		MsoTriState Visible { get; set; }
		float Width { get; set; }
		/// <summary>
		/// ZOrderPosition is read-only. Stacking order changes only through ZOrder with an
		/// MsoZOrderCmd value.
		/// </summary>
		void ZOrder(MsoZOrderCmd ZOrderCmd);
		int ZOrderPosition { get; }
	} // Shape
	public interface ShapeNode
	{
		object Application { get; }
		int Creator { get; }
		MsoEditingType EditingType { get; }
		bool Equals(object x);
		int GetHashCode();
		object Parent { get; }
		object Points { get; }
		MsoSegmentType SegmentType { get; }
		object UnderlyingCOMObject { get; }
	} // ShapeNode
	public interface SharedWorkspace
	{
		object Application { get; }
		bool Connected { get; }
		void CreateNew(object URL, object Name);
		int Creator { get; }
		void Delete();
		void Disconnect();
		bool Equals(object x);
		/// <summary>
		/// Files, Folders, Links, Members and Tasks each return a collection declaring Add, Count,
		/// an int indexer, GetEnumerator and ItemCountExceeded.
		/// </summary>
		SharedWorkspaceFiles Files { get; }
		SharedWorkspaceFolders Folders { get; }
		int GetHashCode();
		object LastRefreshed { get; }
		SharedWorkspaceLinks Links { get; }
		SharedWorkspaceMembers Members { get; }
		string Name { get; set; }
		object Parent { get; }
		void Refresh();
		void RemoveDocument();
		string SourceURL { get; set; }
		SharedWorkspaceTasks Tasks { get; }
		object UnderlyingCOMObject { get; }
		string URL { get; }
	} // SharedWorkspace
	public interface SharedWorkspaceFile
	{
		object Application { get; }
		string CreatedBy { get; }
		object CreatedDate { get; }
		int Creator { get; }
		void Delete();
		bool Equals(object x);
		int GetHashCode();
		string ModifiedBy { get; }
		object ModifiedDate { get; }
		object Parent { get; }
		object UnderlyingCOMObject { get; }
		string URL { get; }
	} // SharedWorkspaceFile
	public interface SharedWorkspaceFiles
	{
		SharedWorkspaceFile Add(string FileName, object ParentFolder, object OverwriteIfFileAlreadyExists, object KeepInSync);
		object Application { get; }
		int Count { get; }
		int Creator { get; }
		bool Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		/// <summary>
		/// ItemCountExceeded is a bool separate from Count, so callers check it when the size of
		/// the collection matters.
		/// </summary>
		bool ItemCountExceeded { get; }
		object Parent { get; }
		SharedWorkspaceFile this[int Index] { get; }
		object UnderlyingCOMObject { get; }
	} // SharedWorkspaceFiles
	public interface SharedWorkspaceFolder
	{
		object Application { get; }
		int Creator { get; }
		/// <summary>
		/// DeleteEventIfFolderContainsFiles is object, so the compiler accepts any value for it.
		/// </summary>
		void Delete(object DeleteEventIfFolderContainsFiles);
		bool Equals(object x);
		string FolderName { get; }
		int GetHashCode();
		object Parent { get; }
		object UnderlyingCOMObject { get; }
	} // SharedWorkspaceFolder
	public interface SharedWorkspaceFolders
	{
		SharedWorkspaceFolder Add(string FolderName, object ParentFolder);
		object Application { get; }
		int Count { get; }
		int Creator { get; }
		bool Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		bool ItemCountExceeded { get; }
		object Parent { get; }
		SharedWorkspaceFolder this[int Index] { get; }
		object UnderlyingCOMObject { get; }
	} // SharedWorkspaceFolders
	public interface SharedWorkspaceLink
	{
		object Application { get; }
		string CreatedBy { get; }
		object CreatedDate { get; }
		int Creator { get; }
		void Delete();
		string Description { get; set; }
		bool Equals(object x);
		int GetHashCode();
		string ModifiedBy { get; }
		object ModifiedDate { get; }
		string Notes { get; set; }
		object Parent { get; }
		/// <summary>
		/// Description, Notes and URL are settable, and a separate Save method is declared
		/// alongside them. SharedWorkspaceTask follows the same pattern.
		/// </summary>
		void Save();
		object UnderlyingCOMObject { get; }
		string URL { get; set; }
	} // SharedWorkspaceLink
	public interface SharedWorkspaceLinks
	{
		SharedWorkspaceLink Add(string URL, object Description, object Notes);
		object Application { get; }
		int Count { get; }
		int Creator { get; }
		bool Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		bool ItemCountExceeded { get; }
		object Parent { get; }
		SharedWorkspaceLink this[int Index] { get; }
		object UnderlyingCOMObject { get; }
	} // SharedWorkspaceLinks
	public interface SharedWorkspaceMember
	{
		object Application { get; }
		int Creator { get; }
		void Delete();
		string DomainName { get; }
		string Email { get; }
		bool Equals(object x);
		int GetHashCode();
		string Id { get; }
		string Name { get; }
		object Parent { get; }
		object UnderlyingCOMObject { get; }
	} // SharedWorkspaceMember
	public interface SharedWorkspaceMembers
	{
		/// <summary>
		/// Email, DomainName and DisplayName are strings, while Role is object.
		/// </summary>
		SharedWorkspaceMember Add(string Email, string DomainName, string DisplayName, object Role);
		object Application { get; }
		int Count { get; }
		int Creator { get; }
		bool Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		bool ItemCountExceeded { get; }
		object Parent { get; }
		SharedWorkspaceMember this[int Index] { get; }
		object UnderlyingCOMObject { get; }
	} // SharedWorkspaceMembers
	public interface SharedWorkspaceTask
	{
		object Application { get; }
		string AssignedTo { get; set; }
		string CreatedBy { get; }
		object CreatedDate { get; }
		int Creator { get; }
		void Delete();
		string Description { get; set; }
		object DueDate { get; set; }
		bool Equals(object x);
		int GetHashCode();
		string ModifiedBy { get; }
		object ModifiedDate { get; }
		object Parent { get; }
		MsoSharedWorkspaceTaskPriority Priority { get; set; }
		void Save();
		MsoSharedWorkspaceTaskStatus Status { get; set; }
		string Title { get; set; }
		object UnderlyingCOMObject { get; }
	} // SharedWorkspaceTask
	public interface SharedWorkspaceTasks
	{
		/// <summary>
		/// Only Title is typed string. Status, Priority, Assignee, Description and DueDate are
		/// object, even though the task itself exposes Status and Priority as enums.
		/// </summary>
		SharedWorkspaceTask Add(string Title, object Status, object Priority, object Assignee, object Description, object DueDate);
		object Application { get; }
		int Count { get; }
		int Creator { get; }
		bool Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		bool ItemCountExceeded { get; }
		object Parent { get; }
		SharedWorkspaceTask this[int Index] { get; }
		object UnderlyingCOMObject { get; }
	} // SharedWorkspaceTasks
	public interface Signature
	{
		object Application { get; }
		bool AttachCertificate { get; set; }
		int Creator { get; }
		void Delete();
		bool Equals(object x);
		object ExpireDate { get; }
		int GetHashCode();
		/// <summary>
		/// Certificate state is exposed only as read-only bool flags, so callers query it and
		/// cannot change it here.
		/// </summary>
		bool IsCertificateExpired { get; }
		bool IsCertificateRevoked { get; }
		string Issuer { get; }
		bool IsValid { get; }
		object Parent { get; }
		object SignDate { get; }
		string Signer { get; }
		object UnderlyingCOMObject { get; }
	} // Signature
	public interface SignatureSet
	{
		/// <summary>
		/// Add takes no arguments. Commit is a separate method on the set.
		/// </summary>
		Signature Add();
		object Application { get; }
		void Commit();
		int Count { get; }
		int Creator { get; }
		bool Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		object Parent { get; }
		Signature this[int Index] { get; }
		object UnderlyingCOMObject { get; }
	} // SignatureSet
	public interface SmartDocument
	{
		object Application { get; }
		int Creator { get; }
		bool Equals(object x);
		int GetHashCode();
		/// <summary>
		/// ConsiderAllSchemas is the only argument to PickSolution.
		/// </summary>
		void PickSolution(bool ConsiderAllSchemas);
		void RefreshPane();
		string SolutionID { get; set; }
		string SolutionURL { get; set; }
		object UnderlyingCOMObject { get; }
	} // SmartDocument
	public interface Sync
	{
		object Application { get; }
		int Creator { get; }
		bool Equals(object x);
		MsoSyncErrorType ErrorType { get; }
		int GetHashCode();
		void GetUpdate();
		object LastSyncTime { get; }
		void OpenVersion(MsoSyncVersionType SyncVersionType);
		object Parent { get; }
		void PutUpdate();
		/// <summary>
		/// ResolveConflict takes an MsoSyncConflictResolutionType value, and OpenVersion takes an
		/// MsoSyncVersionType.
		/// </summary>
		void ResolveConflict(MsoSyncConflictResolutionType SyncConflictResolution);
		MsoSyncStatusType Status { get; }
		object UnderlyingCOMObject { get; }
		void Unsuspend();
		string WorkspaceLastChangedBy { get; }
	} // Sync

	/// <summary>
	/// Values run 0 to 4 in declaration order, so numeric comparisons follow that order. For
	/// example, msoTargetBrowserIE5 (3) is greater than msoTargetBrowserIE4 (2).
	/// </summary>
	public enum MsoTargetBrowser
	{
		msoTargetBrowserV3 = 0,
		msoTargetBrowserV4 = 1,
		msoTargetBrowserIE4 = 2,
		msoTargetBrowserIE5 = 3,
		msoTargetBrowserIE6 = 4,
	} // MsoTargetBrowser

	/// <summary>
	/// Named members start at 1 and Mixed is -2, so default(MsoTextEffectAlignment), which is 0,
	/// matches no named member. MsoTextOrientation, MsoTextureType, MsoVerticalAnchor and
	/// MsoWizardMsgType share this gap at 0.
	/// </summary>
	public enum MsoTextEffectAlignment
	{
		msoTextEffectAlignmentLeft = 1,
		msoTextEffectAlignmentCentered = 2,
		msoTextEffectAlignmentRight = 3,
		msoTextEffectAlignmentLetterJustify = 4,
		msoTextEffectAlignmentWordJustify = 5,
		msoTextEffectAlignmentStretchJustify = 6,
		/// <summary>
		/// Mixed is negative, so a range check such as value &gt;= 1 excludes it, along with the
		/// unnamed 0.
		/// </summary>
		msoTextEffectAlignmentMixed = (-2),
	} // MsoTextEffectAlignment

	public enum MsoTextOrientation
	{
		msoTextOrientationHorizontal = 1,
		msoTextOrientationUpward = 2,
		msoTextOrientationDownward = 3,
		msoTextOrientationVerticalFarEast = 4,
		msoTextOrientationVertical = 5,
		msoTextOrientationHorizontalRotatedFarEast = 6,
		msoTextOrientationMixed = (-2),
	} // MsoTextOrientation

	public enum MsoTextureType
	{
		msoTexturePreset = 1,
		msoTextureUserDefined = 2,
		msoTextureTypeMixed = (-2),
	} // MsoTextureType

	/// <summary>
	/// MsoTriState is used wherever a member returns or takes a three-way flag, for example
	/// Shape.Visible, Shape.Child or ShadowFormat.Obscured.
	/// </summary>
	public enum MsoTriState
	{
		/// <summary>
		/// msoFalse is 0, so default(MsoTriState) is msoFalse.
		/// </summary>
		msoFalse = 0,
		msoCTrue = 1,
		msoTriStateToggle = (-3),
		msoTriStateMixed = (-2),
		/// <summary>
		/// msoTrue is -1 while msoCTrue is 1. A check against msoTrue alone misses msoCTrue:
		/// (MsoTriState)1 == MsoTriState.msoTrue is false.
		/// </summary>
		msoTrue = (-1),
	} // MsoTriState

	public enum MsoVerticalAnchor
	{
		msoAnchorTop = 1,
		msoAnchorTopBaseline = 2,
		msoAnchorMiddle = 3,
		msoAnchorBottom = 4,
		msoAnchorBottomBaseLine = 5,
		msoVerticalAnchorMixed = (-2),
	} // MsoVerticalAnchor

	/// <summary>
	/// Values run 0 to 3 with msoWizardActInactive at 0, so default(MsoWizardActType) is
	/// msoWizardActInactive.
	/// </summary>
	public enum MsoWizardActType
	{
		msoWizardActInactive = 0,
		msoWizardActActive = 1,
		msoWizardActSuspend = 2,
		msoWizardActResume = 3,
	} // MsoWizardActType

	public enum MsoWizardMsgType
	{
		msoWizardMsgLocalStateOn = 1,
		msoWizardMsgLocalStateOff = 2,
		msoWizardMsgShowHelp = 3,
		msoWizardMsgSuspending = 4,
		msoWizardMsgResuming = 5,
	} // MsoWizardMsgType

	/// <summary>
	/// These values are passed to Shape.ZOrder. msoBringToFront is 0, so default(MsoZOrderCmd)
	/// brings a shape to the front.
	/// </summary>
	public enum MsoZOrderCmd
	{
		msoBringToFront = 0,
		msoSendToBack = 1,
		msoBringForward = 2,
		msoSendBackward = 3,
		msoBringInFrontOfText = 4,
		msoSendBehindText = 5,
	} // MsoZOrderCmd
}

/*
 * Exposes a set of icons, one static read-only property per icon, each fetched by name from the
 * class's ResourceManager using resourceCulture and cast to System.Drawing.Icon. Every getter
 * follows the same path: a literal key string goes to ResourceManager.GetObject, and the returned
 * object is cast and handed straight back, with nothing stored in between. The only shared state
 * is ResourceManager and resourceCulture, which all getters read, so changing resourceCulture
 * changes which localized icon later reads return. No call order is needed among the properties,
 * since each one is a separate lookup with its own key.
 */
namespace Fenroza.Resource {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class NormalIcoResource {
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Execute {
            // Each read runs a fresh lookup. The getter keeps no field of its own, so every read
            // of Execute goes back to ResourceManager instead of returning a value held in this
            // property.
            get {
                // The key "Execute" is matched against resource names case-sensitively unless
                // ResourceManager.IgnoreCase is set, so it must match the .ResX entry name
                // exactly. Renaming the property alone does not change which entry is found,
                // because only this string drives the lookup.
                object obj = ResourceManager.GetObject("Execute", resourceCulture);
                // When no entry has this name, GetObject returns null, and casting null to Icon
                // gives null, so callers can receive null here. An entry of some other type throws
                // InvalidCastException at this cast instead.
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Exit {
            get {
                // Passing resourceCulture picks the localized variant. When resourceCulture is
                // null, ResourceManager uses the current thread's CurrentUICulture instead.
                object obj = ResourceManager.GetObject("Exit", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Export {
            get {
                // Suppose resourceCulture is fr-FR and there is no fr-FR entry for "Export". The
                // lookup then tries fr, then the neutral resources, and returns null only if none
                // of them has the key.
                object obj = ResourceManager.GetObject("Export", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon FAVORITE {
            get {
                // "FAVORITE" and "Favorites" below are different keys. They differ by a trailing
                // letter as well as by case, so even with IgnoreCase turned on, neither lookup can
                // return the other's icon.
                object obj = ResourceManager.GetObject("FAVORITE", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Favorites {
            get {
                object obj = ResourceManager.GetObject("Favorites", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Fill {
            get {
                // Fill shares a name prefix with Fill_Down, Fill_Left, Fill_Right and Fill_Up.
                // Each has its own key and lookup, and no getter builds its result from another
                // one.
                object obj = ResourceManager.GetObject("Fill", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Fill_Down {
            get {
                // The underscore is part of the resource name, so the .ResX entry must be named
                // exactly Fill_Down for this lookup to find it.
                object obj = ResourceManager.GetObject("Fill_Down", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Fill_Left {
            get {
                object obj = ResourceManager.GetObject("Fill_Left", resourceCulture);
                // Icon is a reference type, so this cast converts nothing. The object from
                // GetObject must already be an Icon, and a Bitmap stored under "Fill_Left" fails
                // here rather than being turned into an icon.
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Fill_Right {
            get {
                object obj = ResourceManager.GetObject("Fill_Right", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Fill_Up {
            get {
                object obj = ResourceManager.GetObject("Fill_Up", resourceCulture);
                // Reading Fill_Up twice, with resourceCulture changed in between, can return
                // different icons. The culture is read at each call, not captured when the class
                // is first used.
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Filter {
            get {
                // If no resource set can be found for any culture, including the neutral one,
                // GetObject throws MissingManifestResourceException instead of returning null.
                // That failure surfaces on this line when Filter is first read.
                object obj = ResourceManager.GetObject("Filter", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Flag {
            get {
                object obj = ResourceManager.GetObject("Flag", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Flag_Delete {
            get {
                // Flag, Flag_Delete, Flag_Next and Flag_Previous share nothing beyond
                // ResourceManager and resourceCulture. If one of these entries is absent, only its
                // own getter returns null, and the others are unaffected.
                object obj = ResourceManager.GetObject("Flag_Delete", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Flag_Next {
            get {
                object obj = ResourceManager.GetObject("Flag_Next", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Flag_Previous {
            get {
                object obj = ResourceManager.GetObject("Flag_Previous", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Flow_Chart {
            get {
                object obj = ResourceManager.GetObject("Flow_Chart", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Folder {
            get {
                // With resourceCulture set to de-AT, "Folder" is looked up first in de-AT
                // resources, then in de, then in the neutral set. The first set that holds the key
                // wins, so an entry present only in de would also serve de-AT.
                object obj = ResourceManager.GetObject("Folder", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Folder_Closed {
            get {
                // Folder_Closed is fetched by its own name only. Nothing here relates it to
                // Folder, so how the two icons match depends entirely on what is stored under each
                // key.
                object obj = ResourceManager.GetObject("Folder_Closed", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Folder_Delete {
            get {
                object obj = ResourceManager.GetObject("Folder_Delete", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Folder_List {
            get {
                object obj = ResourceManager.GetObject("Folder_List", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Folder_New {
            get {
                object obj = ResourceManager.GetObject("Folder_New", resourceCulture);
                // obj is typed as object because GetObject can return any stored value. The Icon
                // type is checked only here, at run time, not when the code is compiled.
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Folder_Options {
            get {
                object obj = ResourceManager.GetObject("Folder_Options", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Folder_Search {
            get {
                object obj = ResourceManager.GetObject("Folder_Search", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Footer {
            get {
                // Footer and Header are separate keys. Header_and_Footer is a third entry with its
                // own name, not a combination the code builds from the two.
                object obj = ResourceManager.GetObject("Footer", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Format_Font {
            get {
                object obj = ResourceManager.GetObject("Format_Font", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Format_Font_Size {
            get {
                // Resource names are compared whole, not by prefix. A lookup for "Format_Font"
                // never matches "Format_Font_Size", and this lookup never matches "Format_Font".
                object obj = ResourceManager.GetObject("Format_Font_Size", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Format_Painter {
            get {
                object obj = ResourceManager.GetObject("Format_Painter", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Format_Paragraph {
            get {
                object obj = ResourceManager.GetObject("Format_Paragraph", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Format_Percentage {
            get {
                // With the default IgnoreCase of false, only the spelling "Format_Percentage"
                // matches. An entry named "format_percentage" would make this getter return null.
                object obj = ResourceManager.GetObject("Format_Percentage", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Formatting_Remove {
            get {
                object obj = ResourceManager.GetObject("Formatting_Remove", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Forward {
            get {
                // Forward and Flag_Next name different entries. Each getter resolves its own
                // string, so swapping the icon for one has no effect on the other.
                object obj = ResourceManager.GetObject("Forward", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Full_Screen {
            get {
                object obj = ResourceManager.GetObject("Full_Screen", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Full_Screen_New {
            get {
                // Full_Screen_New is its own key alongside Full_Screen. Adding or removing one
                // entry leaves the other getter's result unchanged.
                object obj = ResourceManager.GetObject("Full_Screen_New", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Function {
            get {
                object obj = ResourceManager.GetObject("Function", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Go_To_Line {
            get {
                // The key "Go_To_Line" keeps every underscore and capital letter of the stored
                // name. Any spelling difference in the .ResX leads to a null result here rather
                // than a compile error.
                object obj = ResourceManager.GetObject("Go_To_Line", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid {
            get {
                object obj = ResourceManager.GetObject("Grid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_2 {
            get {
                // The "_2" suffix is part of the name, not an index. Grid_2 and Grid are unrelated
                // lookups, and nothing is computed from the digit.
                object obj = ResourceManager.GetObject("Grid_2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Auto_Format {
            get {
                object obj = ResourceManager.GetObject("Grid_Auto_Format", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Auto_Format_2 {
            get {
                // Grid_Auto_Format_2 follows the same pattern: a whole-name match on this exact
                // string, separate from the "Grid_Auto_Format" entry.
                object obj = ResourceManager.GetObject("Grid_Auto_Format_2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Column_Width {
            get {
                object obj = ResourceManager.GetObject("Grid_Column_Width", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Delete {
            get {
                object obj = ResourceManager.GetObject("Grid_Delete", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Delete_2 {
            get {
                object obj = ResourceManager.GetObject("Grid_Delete_2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Delete_Cell {
            get {
                // Grid_Delete_Cell, Grid_Delete_Column and Grid_Delete_Row are three independent
                // lookups. They share only the culture in effect at the moment each one is read.
                object obj = ResourceManager.GetObject("Grid_Delete_Cell", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Delete_Column {
            get {
                object obj = ResourceManager.GetObject("Grid_Delete_Column", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Delete_Row {
            get {
                object obj = ResourceManager.GetObject("Grid_Delete_Row", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Insert_Cell {
            get {
                object obj = ResourceManager.GetObject("Grid_Insert_Cell", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Insert_Column {
            get {
                object obj = ResourceManager.GetObject("Grid_Insert_Column", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Insert_Column_Left {
            get {
                // Grid_Insert_Column_Left is found by its full name. A culture-specific set that
                // lacks it falls back to the parent cultures, so a missing translation yields the
                // neutral icon rather than null.
                object obj = ResourceManager.GetObject("Grid_Insert_Column_Left", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Insert_Column_Right {
            get {
                object obj = ResourceManager.GetObject("Grid_Insert_Column_Right", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Insert_Row {
            get {
                object obj = ResourceManager.GetObject("Grid_Insert_Row", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Insert_Row_Above {
            get {
                object obj = ResourceManager.GetObject("Grid_Insert_Row_Above", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Insert_Row_Below {
            get {
                object obj = ResourceManager.GetObject("Grid_Insert_Row_Below", resourceCulture);
                // As elsewhere, the Grid_Insert_Row_Below getter returns null for an absent key
                // and throws InvalidCastException for a value that is not an Icon.
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Merge_Cells {
            get {
                object obj = ResourceManager.GetObject("Grid_Merge_Cells", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_New {
            get {
                // Grid_New and Grid_New_2 are looked up the same way. Only the key string differs
                // between them.
                object obj = ResourceManager.GetObject("Grid_New", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_New_2 {
            get {
                object obj = ResourceManager.GetObject("Grid_New_2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Options {
            get {
                object obj = ResourceManager.GetObject("Grid_Options", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Options_2 {
            get {
                object obj = ResourceManager.GetObject("Grid_Options_2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Row_Height {
            get {
                object obj = ResourceManager.GetObject("Grid_Row_Height", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Select_All {
            get {
                // Grid_Select_All reads resourceCulture at call time, so a UI that switches
                // language between reads gets icons for the new culture with no other step needed.
                object obj = ResourceManager.GetObject("Grid_Select_All", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Select_All_2 {
            get {
                object obj = ResourceManager.GetObject("Grid_Select_All_2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Select_Cell {
            get {
                object obj = ResourceManager.GetObject("Grid_Select_Cell", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Select_Cell_2 {
            get {
                object obj = ResourceManager.GetObject("Grid_Select_Cell_2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Select_Column {
            get {
                object obj = ResourceManager.GetObject("Grid_Select_Column", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Select_Column_2 {
            get {
                object obj = ResourceManager.GetObject("Grid_Select_Column_2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Select_Row {
            get {
                object obj = ResourceManager.GetObject("Grid_Select_Row", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Select_Row_2 {
            get {
                object obj = ResourceManager.GetObject("Grid_Select_Row_2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Split_Cells {
            get {
                // Grid_Split_Cells and Grid_Merge_Cells are separate entries. No code links the
                // two as a pair.
                object obj = ResourceManager.GetObject("Grid_Split_Cells", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Wizard {
            get {
                object obj = ResourceManager.GetObject("Grid_Wizard", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Grid_Wizard_2 {
            get {
                object obj = ResourceManager.GetObject("Grid_Wizard_2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Hand_Held {
            get {
                // Hand_Held and Hand_Shake begin with the same prefix, but each is matched as a
                // whole name.
                object obj = ResourceManager.GetObject("Hand_Held", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Hand_Shake {
            get {
                object obj = ResourceManager.GetObject("Hand_Shake", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Header {
            get {
                // Header is looked up by this exact key and is unrelated to Header_Next or
                // Header_and_Footer beyond sharing a prefix.
                object obj = ResourceManager.GetObject("Header", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Header_and_Footer {
            get {
                // The lowercase "and" is part of the key. Under default case rules, an entry named
                // "Header_And_Footer" would not match, and this getter would return null.
                object obj = ResourceManager.GetObject("Header_and_Footer", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Header_and_Footer_Toggle {
            get {
                // Header_and_Footer_Toggle is matched as a whole name, so it can never be returned
                // in place of Header_and_Footer.
                object obj = ResourceManager.GetObject("Header_and_Footer_Toggle", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Icon 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Icon Header_Next {
            get {
                // Header_Next reads the same ResourceManager and resourceCulture as every other
                // getter here. Its result depends only on this key and the culture in effect.
                object obj = ResourceManager.GetObject("Header_Next", resourceCulture);
                // The result is returned without being stored, so the next read of Header_Next
                // repeats the full lookup and cast.
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}

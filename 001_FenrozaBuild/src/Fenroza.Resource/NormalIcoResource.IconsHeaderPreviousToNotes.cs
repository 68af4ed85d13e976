/*
 * Exposes icons embedded in the assembly as static Icon properties. Each getter asks the shared
 * ResourceManager for the entry whose key is written as a string literal, then casts the result to
 * Icon. The manager and the lookup culture are defined in the other part of this partial class.
 * The manager is created on first use, so no setup call is needed before reading a property. No
 * getter caches its result, so every read repeats the lookup, and all reads use the same
 * class-wide culture.
 */
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Fenroza.Resource
{
	public partial class NormalIcoResource
	{
		/// <summary>
		/// The getter goes through the ResourceManager property, not the field, so the
		/// lazy-creation check runs on every read; nothing is stored here, and each read performs a
		/// fresh GetObject lookup.
		/// </summary>
		public static Icon Header_Previous
		{
			// NoInlining keeps this getter a real method call at run time, so the JIT never folds
			// its body into the caller; every getter in this file carries the same attribute.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// When resourceCulture is null, GetObject uses the current thread's
				// CurrentUICulture. If the resources for that culture lack this key, the lookup
				// falls back through parent cultures to the neutral resources in this assembly.
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Header_Previous", NormalIcoResource.resourceCulture);
			}
		}

		/// <summary>
		/// The lookup uses the string literal, not the property name. Renaming the property leaves
		/// the lookup unchanged, and editing only the literal makes the getter fetch a different
		/// entry.
		/// </summary>
		public static Icon Help
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// If the resources load but hold no entry named Help, GetObject returns null and
				// the cast yields null, so callers get null rather than an exception.
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Help", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Highlighter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The cast is a direct (Icon) conversion, not "as". If the entry under this key is
				// stored as another type, such as a Bitmap, this line throws InvalidCastException.
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Highlighter", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon History
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// If the assembly has no embedded Fenroza.Resource.NormalIcoResource.resources,
				// GetObject throws MissingManifestResourceException here instead of returning
				// null.
				return (Icon)NormalIcoResource.ResourceManager.GetObject("History", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Home
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Home", NormalIcoResource.resourceCulture);
			}
		}

		/// <summary>
		/// Inside this class the bare name Image binds to this property, ahead of the imported
		/// System.Drawing.Image type. Code added to this class must write System.Drawing.Image to
		/// mean the type.
		/// </summary>
		public static Icon Image
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Image", NormalIcoResource.resourceCulture);
			}
		}

		/// <summary>
		/// The suffix after Image_ is part of the key string, not a parameter. Adding another
		/// variant takes both a new resource entry and a new property.
		/// </summary>
		public static Icon Image_Brightness
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Image_Brightness", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Image_Colour
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Image_Colour", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Image_Contrast
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Culture is read anew on each call. Setting it between two reads of this property
				// can therefore return icons from different localized resource sets.
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Image_Contrast", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Image_Crop
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Image_Crop", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Image_Flip
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Image_Flip", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Image_Mirror
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Image_Mirror", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Image_Paint
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Image_Paint", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Image_Resize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// All getters share one static manager and culture, so reading this icon needs no
				// instance of the class.
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Image_Resize", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Image_Rotate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Image_Rotate", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Image_Select
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Image_Select", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Import
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Import", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Indent_Decrease
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Indent_Decrease", NormalIcoResource.resourceCulture);
			}
		}

		/// <summary>
		/// Indent_Decrease_2 is a separate key. If it is missing, the lookup does not fall back to
		/// Indent_Decrease; it returns null as any absent key would.
		/// </summary>
		public static Icon Indent_Decrease_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Indent_Decrease_2", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Indent_Increase
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Indent_Increase", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Indent_Increase_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Indent_Increase_2", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Insert
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Insert, Insert_File, Insert_Image and Insert_Object are looked up independently.
				// Matching is on the whole key, never on a shared prefix.
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Insert", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Insert_File
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Insert_File", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Insert_Image
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Insert_Image", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Insert_Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Insert_Object", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Invoice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Invoice", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Italic
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Italic", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Key
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The property type fixes what callers receive as Icon. An entry kept in another
				// image format cannot be reached through this getter without the cast failing.
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Key", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Landscape
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Landscape", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Launch
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Launch", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Letter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Letter", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Line_Spacing
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Line_Spacing", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Line_Spacing_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Line_Spacing_2", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Line_Spacing_3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Line_Spacing, Line_Spacing_2 and Line_Spacing_3 are three distinct entries. Each
				// needs its own icon in the resources.
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Line_Spacing_3", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Link
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Link", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Lock
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Lock", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Mail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Mail", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Mail_Forward
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Mail_Forward", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Mail_In_Box
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Mail_In_Box", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Mail_In_Box_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Mail_In_Box_2", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Mail_In_Out_Box
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Mail_In_Out_Box", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Mail_New
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Mail_New", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Mail_Out_Box
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Mail_Out_Box", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Mail_Out_Box_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Mail_Out_Box_2", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Mail_Reply
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Mail_Reply", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Mail_Reply_To_All
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Mail_Reply_To_All", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Mail_Search
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Mail_Search", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Mail_Send_and_Receive
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The lowercase "and" in this key must match the stored entry's name exactly. The
				// shown ResourceManager is created without setting IgnoreCase, so lookups are
				// case-sensitive.
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Mail_Send_and_Receive", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Media
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Media", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Microphone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Microphone", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Midi_Keyboard
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Midi_Keyboard", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Minus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Minus", NormalIcoResource.resourceCulture);
			}
		}

		/// <summary>
		/// The lowercase mm_ prefix is part of each key in this group. Because matching is
		/// case-sensitive, a key spelled MM_Eject or Mm_Eject would return null.
		/// </summary>
		public static Icon mm_Eject
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("mm_Eject", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon mm_Fast_Forward
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("mm_Fast_Forward", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon mm_First
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("mm_First", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon mm_Last
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("mm_Last", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon mm_Pause
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("mm_Pause", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon mm_Play
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("mm_Play", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon mm_Rewind
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("mm_Rewind", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon mm_Stop
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("mm_Stop", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Monitor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Monitor", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Movie
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Movie", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Musical_Note
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Musical_Note", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Musical_Note_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Musical_Note_2", NormalIcoResource.resourceCulture);
			}
		}

		/// <summary>
		/// C# keywords are lowercase, so New is a legal property name here. The key "New" is
		/// matched with its capital letter.
		/// </summary>
		public static Icon New
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("New", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Note
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Note, Notes and Notepad are separate keys. Reading Note returns only the entry
				// named exactly Note, never one of the longer names.
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Note", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Note_Add
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Note_Add", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Note_Delete
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Note_Delete", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Note_Edit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Note_Edit", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Note_New
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Note_New", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Note_Next
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Note_Next and Note_Previous are independent lookups. Neither getter derives its
				// icon from the other.
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Note_Next", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Note_Previous
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Note_Previous", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Note_Remove
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Note_Remove", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Note_Search
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Note_Search", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Notepad
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Notepad", NormalIcoResource.resourceCulture);
			}
		}

		public static Icon Notes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// As with every getter above, a missing resource set throws, while a missing key
				// yields null.
				return (Icon)NormalIcoResource.ResourceManager.GetObject("Notes", NormalIcoResource.resourceCulture);
			}
		}
	}
}

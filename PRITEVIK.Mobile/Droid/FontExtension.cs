/*
 * Supplies shared appearance objects and font lookups for Android views. BaseAppearances keeps one
 * lazily built instance per pair of type arguments. That instance builds its TColor and TFont
 * objects only on the first read of Colors or Fonts. AppearancesFonts turns a font name and size
 * into a TypefaceWithSize by loading the typeface from the app's assets under fonts/ with an otf
 * or ttf extension, and falls back to the default typeface when loading fails. Its lookups read a
 * static dictionary that the AppearancesFonts constructor creates, so an instance must exist
 * before TryGetByNameAndSize runs.
 */
using System;
using System.Collections.Concurrent;
using Android.Content;
using Android.Graphics;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Inversion;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid;

namespace PRITEVIK.Mobile.Droid
{
	public class BaseAppearances<TFont, TColor>
		where TFont : new()
		where TColor : new()
	{		
		static readonly Lazy<BaseAppearances<TFont, TColor>> Instance = new Lazy<BaseAppearances<TFont, TColor>>(() => new BaseAppearances<TFont, TColor>());

		readonly Lazy<TColor> _colors = new Lazy<TColor>(() => new TColor());
		readonly Lazy<TFont> _fonts = new Lazy<TFont>(() => new TFont());

		public static TColor Colors
		{
			get { return Instance.Value._colors.Value; }
		}

		public static TFont Fonts
		{
			get { return Instance.Value._fonts.Value; }
		}
	}

    public class TypefaceWithSize
    {
        public int Size {
            get;
            set;
        }

        public Typeface Typeface {
            get;
            set;
        }
    }

    public class AppearancesFonts
    {
        static Context _context;
        static ConcurrentDictionary<string, Typeface> _typefaces;

        public AppearancesFonts()
        {     
            // Replaces the static dictionary on every construction, so all instances share
            // whichever dictionary was created last.
            _typefaces = new ConcurrentDictionary<string, Typeface>();
        }

        static Context Context {
            get {
                // Resolved from the IoC container on first use and then reused for every asset
                // load.
                return _context ?? (_context = IoC.Resolve<IMvxAndroidGlobals>().ApplicationContext);
            }
        }

        /// <summary>
        /// The returned Lazy defers asset loading until Value is first read; each call makes a new
        /// Lazy, so separate calls load separately.
        /// </summary>
        public static Lazy<TypefaceWithSize> LazyFromFontNameAndSizeTTF(string name, int size) {
            return new Lazy<TypefaceWithSize>(() => TryGetByNameAndSize(name, size, "ttf"));
        }

        public static Lazy<TypefaceWithSize> LazyFromFontNameAndSize(string name, int size) {
            return new Lazy<TypefaceWithSize>(() => TryGetByNameAndSize(name, size, "otf"));
        }

		public static TypefaceWithSize TryGetByNameAndSize(string name, int size, string fontType = "otf")
		{
			Typeface font;
			if(!_typefaces.ContainsKey(name))
			{
				try
				{
					// With name "Roboto" and fontType "ttf" this requests fonts/Roboto.ttf.
					font = Typeface.CreateFromAsset(Context.Assets, "fonts/{0}.{1}".FormatWith(name, fontType));
				}
				catch(Exception ex)
				{					
					Mvx.Error("Could not find font from assets \"{0}\"".FormatWith(name), ex);
					// A missing or unreadable asset is logged and replaced by the platform default
					// typeface, so callers still get a usable result with the requested size.
					font = Typeface.Default;
				}
			}
			else
			{
				_typefaces.TryGetValue(name, out font);
			}

			return new TypefaceWithSize { Typeface = font, Size = size };
		}		
    }
}

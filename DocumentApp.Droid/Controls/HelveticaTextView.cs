/*
 * A TextView that applies a themed font chosen by the custom fontType XML attribute. Values 0 to 7
 * each select a preset from BaseAppearances and apply its typeface, its size in sp and the list
 * text colour. A missing attribute or an unknown value leaves the TextView's defaults in place and
 * writes a trace message.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using PRITEVIK.Mobile.Droid;
using MvvmCross.Platform;
using MvvmCross.Platform.Converters;

namespace DocumentApp.Droid.Controls
{
    public class HelveticaTextView : TextView
    {
        public HelveticaTextView(Context context, IAttributeSet attrs)
     : base(context, attrs)
        {
            // The using block disposes the TypedArray wrapper, including when the method returns
            // early below.
            using (Android.Content.Res.TypedArray attributes = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.HelveticaTextView, 0, 0))
            {
                // The default of -1 marks the attribute as absent, because every valid option is 0
                // or higher.
                int FontType = attributes.GetInt(Resource.Styleable.HelveticaTextView_fontType, -1);
                if (FontType == -1)
                {
                    Mvx.Trace("it looks like you forgot to set the font type or ther is an invalid value");
                    // Exits the constructor without applying any font, so the view keeps the
                    // default styling from the base TextView.
                    return;
                }
                else
                {

                    TypefaceWithSize font = null;
                    // Example: fontType 4 selects the PDFDocumentName preset.
                    switch (FontType)
                    {
                        case  0: font = BaseAppearances<Fonts, Colors>.Fonts.ListCellTitle.Value; break;
                        case 1: font = BaseAppearances<Fonts, Colors>.Fonts.ListCellDescription.Value; break;
                        case 2: font = BaseAppearances<Fonts, Colors>.Fonts.ListCellBottom.Value; break;
                        case 3: font = BaseAppearances<Fonts, Colors>.Fonts.ListCategoryTitle.Value; break;
                        case 4: font = BaseAppearances<Fonts, Colors>.Fonts.PDFDocumentName.Value; break;
                        case 5: font = BaseAppearances<Fonts, Colors>.Fonts.PDFPageLabel.Value; break;
                        case 6: font = BaseAppearances<Fonts, Colors>.Fonts.CartCell.Value; break;
                        case 7: font = BaseAppearances<Fonts, Colors>.Fonts.TopDocumentsName.Value; break;
                        default:
                            Mvx.Trace("unknown option for HelveticaTextView_fontType"); break;
                    }

                    // Only the default branch leaves font null, so an unknown value changes
                    // nothing except writing the trace.
                    if (font != null)
                    {
                        SetTypeface(font.Typeface, global::Android.Graphics.TypefaceStyle.Normal);
                        // The size is applied in sp, so it scales with the user's text-size
                        // setting.
                        SetTextSize(ComplexUnitType.Sp, font.Size);
                        SetTextColor(BaseAppearances<Fonts, Colors>.Colors.ListViewText);
                    }
                }
            }
        }

        /// <summary>
        /// Runtime constructor for an existing Java object. It applies no font.
        /// </summary>
        public HelveticaTextView(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

    }
}

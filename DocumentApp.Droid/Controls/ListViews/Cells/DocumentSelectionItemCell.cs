/*
 * A cart-selection variant of the document cell that turns off PDF deletion and ties its selected
 * look to the item's IsInCart flag. When an item is picked, it publishes a cart selection message
 * instead of acting on the item. The first time IsSelected is set, it adds a tick image to the
 * selection overlay, centered at the bottom.
 */
using System.Linq.Expressions;

using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

using DocumentApp.Core;
using DocumentApp.Core.ViewModels;
using DocumentApp.Core.ViewModels.Messages;
using DocumentApp.Droid.Helpers;

using PRITEVIK.Mobile.Droid.Extensions;

using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
    public class DocumentSelectionItemCell : DocumentItemCell
    {
        private bool _initialized;

        public DocumentSelectionItemCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId) : base(context, layoutInflater, dataContext, parent, templateId)
        {
            canDeletePDF = false;
        }

        public override bool IsSelected
        {
            get => base.IsSelected;
            set
            {
                // The flag lets the tick be added once per cell; without it, every selection
                // change would stack another image view onto the overlay.
                if (!_initialized)
                {
                    _initialized = true;

                    var checkImage = new MvxImageView(Content.Context);
                    var parameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                    parameters.AddRule(LayoutRules.AlignParentBottom);
                    parameters.AddRule(LayoutRules.CenterHorizontal);
                    // The 9dp margin is converted to pixels for the current screen density.
                    parameters.BottomMargin = 9f.DpToPixel();
                    checkImage.SetImageResource(Resource.Drawable.tick);
                    _selectionOverlay.AddView(checkImage, parameters);
                }

                base.IsSelected = value;
            }
        }

        /// <summary>
        /// Replaces the base selection binding, so the cell's selected state follows the item's
        /// cart membership.
        /// </summary>
        protected override void AddBindingForSelection(MvxFluentBindingDescriptionSet<DocumentItemCell, DocumentItemViewModel> set) =>
            set.Bind(this).For(e => e.IsSelected).To((DocumentItemViewModel p) => p.IsInCart);

        /// <summary>
        /// A pick is broadcast through the messenger as a DocumentCartSelectionMessage that carries
        /// this cell and the item.
        /// </summary>
        protected override void OnItemSelected(DocumentItemViewModel item) =>
            _messager.Publish(new DocumentCartSelectionMessage(this, item));
    }
}

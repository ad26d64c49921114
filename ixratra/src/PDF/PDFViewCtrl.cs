/*
 * Binds a C# Android ViewGroup to the Java view class named in the Register attribute.
 * DoNotGenerateAcw tells the build not to generate a Java wrapper class, so the existing Java
 * class is used directly. The integer constants copy that class's named static values, so C#
 * callers can pass and compare them without a JNI lookup. The static fields are the lookup caches
 * the rest of the partial class uses for JNI calls. jfieldId and id_ handles locate Java fields
 * and methods, java_class_handle refers to the class, and cb_ delegates are how Java reaches C#
 * overrides. Every field is static, so all instances share one set, and each starts as IntPtr.Zero
 * or null.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF
{
	[Register("com/pdftron/pdf/PDFViewCtrl", DoNotGenerateAcw = true)]
	public partial class PDFViewCtrl : Android.Views.ViewGroup
	{
		/// <summary>
		/// The constants fall into groups by name prefix, and numbers repeat across groups:
		/// ConversionFailed and DownloadNamedDests are both 2. A value therefore means something
		/// only against its own group. Each value must equal the Java field named in its Register
		/// attribute, because codes returned from Java are compared against these numbers.
		/// </summary>
		[Register("CONVERSION_FAILED")]
		public const int ConversionFailed = 2;
		/// <summary>
		/// Conversion status codes are finished 0, progress 1 and failed 2, so a zero status is the
		/// finished case, not an unset one.
		/// </summary>
		[Register("CONVERSION_FINISHED")]
		public const int ConversionFinished = 0;
		[Register("CONVERSION_PROGRESS")]
		public const int ConversionProgress = 1;
		/// <summary>
		/// Download event codes run from 0 to 5 without gaps: page 0, thumb 1, named dests 2,
		/// outline 3, finished 4, failed 5. The two outcome codes take the highest numbers.
		/// </summary>
		[Register("DOWNLOAD_FAILED")]
		public const int DownloadFailed = 5;
		[Register("DOWNLOAD_FINISHED")]
		public const int DownloadFinished = 4;
		[Register("DOWNLOAD_NAMED_DESTS")]
		public const int DownloadNamedDests = 2;
		[Register("DOWNLOAD_OUTLINE")]
		public const int DownloadOutline = 3;
		[Register("DOWNLOAD_PAGE")]
		public const int DownloadPage = 0;
		[Register("DOWNLOAD_THUMB")]
		public const int DownloadThumb = 1;
		/// <summary>
		/// Overprint settings are off 0, on 1 and PDFX 2. The setter cached further down as
		/// id_setOverprint_I takes a single int, the type these constants have.
		/// </summary>
		[Register("OVERPRINT_OFF")]
		public const int OverprintOff = 0;
		[Register("OVERPRINT_ON")]
		public const int OverprintOn = 1;
		[Register("OVERPRINT_PDFX")]
		public const int OverprintPdfx = 2;
		/// <summary>
		/// Page change phases are ordered begin -1, ongoing 0, end 1. The sign separates the two
		/// edges of a change from its middle.
		/// </summary>
		[Register("PAGE_CHANGE_BEGIN")]
		public const int PageChangeBegin = -1;
		[Register("PAGE_CHANGE_END")]
		public const int PageChangeEnd = 1;
		[Register("PAGE_CHANGE_ONGOING")]
		public const int PageChangeOngoing = 0;
		/// <summary>
		/// Presentation modes start at 1, and no mode is 0. Each continuous variant is the even
		/// number right after its plain partner: single 1 to 2, facing 3 to 4, facing cover 5 to 6.
		/// </summary>
		[Register("PAGE_PRESENTATION_FACING")]
		public const int PagePresentationFacing = 3;
		[Register("PAGE_PRESENTATION_FACING_CONT")]
		public const int PagePresentationFacingCont = 4;
		[Register("PAGE_PRESENTATION_FACING_COVER")]
		public const int PagePresentationFacingCover = 5;
		[Register("PAGE_PRESENTATION_FACING_COVER_CONT")]
		public const int PagePresentationFacingCoverCont = 6;
		[Register("PAGE_PRESENTATION_SINGLE")]
		public const int PagePresentationSingle = 1;
		[Register("PAGE_PRESENTATION_SINGLE_CONT")]
		public const int PagePresentationSingleCont = 2;
		/// <summary>
		/// View modes are fit page 0, fit width 1, fit height 2 and zoom 3. Zoom is the only one
		/// that is not a fit rule.
		/// </summary>
		[Register("PAGE_VIEW_FIT_HEIGHT")]
		public const int PageViewFitHeight = 2;
		[Register("PAGE_VIEW_FIT_PAGE")]
		public const int PageViewFitPage = 0;
		[Register("PAGE_VIEW_FIT_WIDTH")]
		public const int PageViewFitWidth = 1;
		[Register("PAGE_VIEW_ZOOM")]
		public const int PageViewZoom = 3;
		/// <summary>
		/// Prior-event codes run from 0 to 5 with no gaps: other 0, scrolling 1, pinch 2, fling 3,
		/// double tap 4, page sliding 5.
		/// </summary>
		[Register("PRIOR_EVENT_DBLTAP")]
		public const int PriorEventDbltap = 4;
		[Register("PRIOR_EVENT_FLING")]
		public const int PriorEventFling = 3;
		[Register("PRIOR_EVENT_OTHER")]
		public const int PriorEventOther = 0;
		[Register("PRIOR_EVENT_PGSLIDING")]
		public const int PriorEventPgsliding = 5;
		[Register("PRIOR_EVENT_PINCH")]
		public const int PriorEventPinch = 2;
		[Register("PRIOR_EVENT_SCROLLING")]
		public const int PriorEventScrolling = 1;
		/// <summary>
		/// Search result codes are canceled -1, not found 0, found 1 and invalid input 2. A test
		/// for a positive code also passes invalid input, so only an equality test against
		/// TextSearchFound singles out a hit.
		/// </summary>
		[Register("TEXT_SEARCH_CANCELED")]
		public const int TextSearchCanceled = -1;
		[Register("TEXT_SEARCH_FOUND")]
		public const int TextSearchFound = 1;
		[Register("TEXT_SEARCH_INVALID_INPUT")]
		public const int TextSearchInvalidInput = 2;
		[Register("TEXT_SEARCH_NOT_FOUND")]
		public const int TextSearchNotFound = 0;
		/// <summary>
		/// Structural selection is 0 and rectangular is 1. This matches the single int parameter of
		/// the setTextSelectionMode method cached below.
		/// </summary>
		[Register("TEXT_SELECTION_MODE_RECTANGULAR")]
		public const int TextSelectionModeRectangular = 1;
		[Register("TEXT_SELECTION_MODE_STRUCTURAL")]
		public const int TextSelectionModeStructural = 0;
		/// <summary>
		/// Zoom limit kinds are absolute 1, relative 2 and none 3, and no kind is 0.
		/// setZoomLimits_IDD and setRelativeZoomLimits_IDD both take one of these ints first, then
		/// two doubles.
		/// </summary>
		[Register("ZOOM_LIMIT_ABSOLUTE")]
		public const int ZoomLimitAbsolute = 1;
		[Register("ZOOM_LIMIT_NONE")]
		public const int ZoomLimitNone = 3;
		[Register("ZOOM_LIMIT_RELATIVE")]
		public const int ZoomLimitRelative = 2;
		/// <summary>
		/// Protected, so only this class and subclasses see it. Its value is 0.
		/// </summary>
		[Register("mContinuousModeCanvasId")]
		protected const int MContinuousModeCanvasId = 0;

		/// <summary>
		/// These hold JNI field IDs, not values. The two background colors are therefore read from
		/// the Java fields at run time, unlike the integer constants above, which are fixed in C#.
		/// </summary>
		private static IntPtr DEFAULT_BG_COLOR_jfieldId;
		private static IntPtr DEFAULT_DARK_BG_COLOR_jfieldId;
		/// <summary>
		/// Internal rather than private, so other types in this assembly can use the Java class
		/// reference. JNI method and field IDs are looked up against a class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Two constructor IDs, told apart by their signature suffix. The first takes a Context, an
		/// AttributeSet and an int (the trailing I); the second takes only the Context and
		/// AttributeSet.
		/// </summary>
		private static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		private static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		private static IntPtr id_getCanvasHeight;
		private static IntPtr id_getCanvasWidth;
		private static IntPtr id_getClientBackgroundColor;
		private static IntPtr id_getColorPostProcessMode;
		/// <summary>
		/// The setter gets its own ID, separate from the getter, because Java sees two methods; _I
		/// marks its one int argument.
		/// </summary>
		private static IntPtr id_setColorPostProcessMode_I;
		private static IntPtr id_getCurCanvasId;
		private static IntPtr id_getCurrentPage;
		private static IntPtr id_getDirectionalLockEnabled;
		private static IntPtr id_setDirectionalLockEnabled_Z;
		private static IntPtr id_getDoc;
		/// <summary>
		/// setDoc takes one object parameter, of the document type in the same Java package as this
		/// view.
		/// </summary>
		private static IntPtr id_setDoc_Lcom_pdftron_pdf_PDFDoc_;
		private static IntPtr id_getHScrollPos;
		private static IntPtr id_setHScrollPos_I;
		private static IntPtr id_hasSelection;
		/// <summary>
		/// This is the parameterless isFinishedRendering. A second form taking a boolean is cached
		/// further down, and only that form has a delegate.
		/// </summary>
		private static IntPtr id_isFinishedRendering;
		private static IntPtr id_isSlidingWhileZoomed;
		/// <summary>
		/// cb_ delegates begin here. A method with a cb_ field beside its id_ can be overridden in
		/// C#, and the cached delegate is the entry point a call from Java uses to reach that
		/// override. Every method cached above this field has only an id_ handle.
		/// </summary>
		private static Delegate cb_isUndoRedoEnabled;
		private static IntPtr id_isUndoRedoEnabled;
		private static Delegate cb_isMaintainZoomEnabled;
		/// <summary>
		/// A property needs one delegate and one ID per Java accessor. The setter's _Z marks its
		/// boolean argument.
		/// </summary>
		private static Delegate cb_setMaintainZoomEnabled_Z;
		private static IntPtr id_isMaintainZoomEnabled;
		private static IntPtr id_setMaintainZoomEnabled_Z;
		private static Delegate cb_getNextRedoInfo;
		private static IntPtr id_getNextRedoInfo;
		private static Delegate cb_getNextUndoInfo;
		private static IntPtr id_getNextUndoInfo;
		private static Delegate cb_getPageBox;
		/// <summary>
		/// The page box getter and setter each cache their own delegate and ID. The setter takes
		/// one int.
		/// </summary>
		private static Delegate cb_setPageBox_I;
		private static IntPtr id_getPageBox;
		private static IntPtr id_setPageBox_I;
		private static Delegate cb_getPageCount;
		private static IntPtr id_getPageCount;
		/// <summary>
		/// The presentation mode getter and setter are each cached separately; the setter's _I
		/// marks the int mode it receives.
		/// </summary>
		private static Delegate cb_getPagePresentationMode;
		private static Delegate cb_setPagePresentationMode_I;
		private static IntPtr id_getPagePresentationMode;
		private static IntPtr id_setPagePresentationMode_I;
		private static Delegate cb_getPageRefViewMode;
		private static Delegate cb_setPageRefViewMode_I;
		private static IntPtr id_getPageRefViewMode;
		private static IntPtr id_setPageRefViewMode_I;
		private static Delegate cb_getPageRotation;
		private static IntPtr id_getPageRotation;
		private static Delegate cb_getPageSlidingCanvasTransform;
		private static IntPtr id_getPageSlidingCanvasTransform;
		/// <summary>
		/// This one-int page view mode setter is distinct from the four-argument setPageViewMode
		/// cached further down.
		/// </summary>
		private static Delegate cb_getPageViewMode;
		private static Delegate cb_setPageViewMode_I;
		private static IntPtr id_getPageViewMode;
		private static IntPtr id_setPageViewMode_I;
		private static Delegate cb_getPreferredViewMode;
		private static Delegate cb_setPreferredViewMode_I;
		private static IntPtr id_getPreferredViewMode;
		private static IntPtr id_setPreferredViewMode_I;
		/// <summary>
		/// The one-boolean setProgressiveRendering cached here is a separate Java method from the
		/// three-argument form cached further down.
		/// </summary>
		private static Delegate cb_getProgressiveRendering;
		private static Delegate cb_setProgressiveRendering_Z;
		private static IntPtr id_getProgressiveRendering;
		private static IntPtr id_setProgressiveRendering_Z;
		private static Delegate cb_getRightToLeftLanguage;
		private static Delegate cb_setRightToLeftLanguage_Z;
		private static IntPtr id_getRightToLeftLanguage;
		private static IntPtr id_setRightToLeftLanguage_Z;
		private static Delegate cb_getSelectionBeginPage;
		private static IntPtr id_getSelectionBeginPage;
		private static Delegate cb_getSelectionEndPage;
		private static IntPtr id_getSelectionEndPage;
		private static Delegate cb_getSlidingScrollY;
		private static IntPtr id_getSlidingScrollY;
		/// <summary>
		/// The setter's parameter is an object of a type nested inside this Java class. Its suffix
		/// spells the type path with underscores and ends with an underscore.
		/// </summary>
		private static Delegate cb_getToolManager;
		private static Delegate cb_setToolManager_Lcom_pdftron_pdf_PDFViewCtrl_ToolManager_;
		private static IntPtr id_getToolManager;
		private static IntPtr id_setToolManager_Lcom_pdftron_pdf_PDFViewCtrl_ToolManager_;
		private static Delegate cb_getVScrollPos;
		private static Delegate cb_setVScrollPos_I;
		private static IntPtr id_getVScrollPos;
		private static IntPtr id_setVScrollPos_I;
		private static Delegate cb_getViewCanvasHeight;
		private static IntPtr id_getViewCanvasHeight;
		private static Delegate cb_getViewCanvasWidth;
		private static IntPtr id_getViewCanvasWidth;
		/// <summary>
		/// getZoom has no setter pair here. Zoom is set through the five setZoom overloads cached
		/// further down.
		/// </summary>
		private static Delegate cb_getZoom;
		private static IntPtr id_getZoom;
		private static Delegate cb_getZoomEnabled;
		private static Delegate cb_setZoomEnabled_Z;
		private static IntPtr id_getZoomEnabled;
		private static IntPtr id_setZoomEnabled_Z;
		private static Delegate cb_isZoomingInAddingAnnotationEnabled;
		private static Delegate cb_setZoomingInAddingAnnotationEnabled_Z;
		private static IntPtr id_isZoomingInAddingAnnotationEnabled;
		private static IntPtr id_setZoomingInAddingAnnotationEnabled_Z;
		/// <summary>
		/// Commands that take no arguments, like this one, carry no type suffix after the method
		/// name.
		/// </summary>
		private static Delegate cb_cancelAllThumbRequests;
		private static IntPtr id_cancelAllThumbRequests;
		private static Delegate cb_cancelFindText;
		private static IntPtr id_cancelFindText;
		private static Delegate cb_cancelRendering;
		private static IntPtr id_cancelRendering;
		private static Delegate cb_clearSelection;
		private static IntPtr id_clearSelection;
		private static Delegate cb_clearThumbCache;
		private static IntPtr id_clearThumbCache;
		private static Delegate cb_closeDoc;
		private static IntPtr id_closeDoc;
		private static Delegate cb_closeTool;
		private static IntPtr id_closeTool;
		/// <summary>
		/// Coordinate conversions mostly come in pairs. The _DD form takes an x and a y double, and
		/// the _DDI form adds an int. Each form is its own Java method, so each needs its own ID
		/// and delegate.
		/// </summary>
		private static Delegate cb_convCanvasPtToPagePt_DD;
		private static IntPtr id_convCanvasPtToPagePt_DD;
		private static Delegate cb_convCanvasPtToPagePt_DDI;
		private static IntPtr id_convCanvasPtToPagePt_DDI;
		private static Delegate cb_convCanvasPtToScreenPt_DD;
		private static IntPtr id_convCanvasPtToScreenPt_DD;
		private static Delegate cb_convCanvasPtToScreenPt_DDI;
		private static IntPtr id_convCanvasPtToScreenPt_DDI;
		private static Delegate cb_convPagePtToCanvasPt_DD;
		private static IntPtr id_convPagePtToCanvasPt_DD;
		private static Delegate cb_convPagePtToCanvasPt_DDI;
		private static IntPtr id_convPagePtToCanvasPt_DDI;
		/// <summary>
		/// Only a _DDI form is cached for this conversion and for page-to-screen, so a call through
		/// these fields must pass the int as well as both doubles.
		/// </summary>
		private static Delegate cb_convPagePtToHorizonalScrollingPt_DDI;
		private static IntPtr id_convPagePtToHorizonalScrollingPt_DDI;
		private static Delegate cb_convPagePtToScreenPt_DDI;
		private static IntPtr id_convPagePtToScreenPt_DDI;
		private static Delegate cb_convScreenPtToCanvasPt_DD;
		private static IntPtr id_convScreenPtToCanvasPt_DD;
		private static Delegate cb_convScreenPtToCanvasPt_DDI;
		private static IntPtr id_convScreenPtToCanvasPt_DDI;
		private static Delegate cb_convScreenPtToPagePt_DD;
		private static IntPtr id_convScreenPtToPagePt_DD;
		private static Delegate cb_convScreenPtToPagePt_DDI;
		private static IntPtr id_convScreenPtToPagePt_DDI;
		private static Delegate cb_destroy;
		private static IntPtr id_destroy;
		/// <summary>
		/// The lock calls differ by signature: docLock takes a boolean, the two try forms take an
		/// int, and both unlock forms take nothing.
		/// </summary>
		private static Delegate cb_docLock_Z;
		private static IntPtr id_docLock_Z;
		private static Delegate cb_docLockRead;
		private static IntPtr id_docLockRead;
		private static Delegate cb_docTryLock_I;
		private static IntPtr id_docTryLock_I;
		private static Delegate cb_docTryLockRead_I;
		private static IntPtr id_docTryLockRead_I;
		private static Delegate cb_docUnlock;
		private static IntPtr id_docUnlock;
		private static Delegate cb_docUnlockRead;
		private static IntPtr id_docUnlockRead;
		private static Delegate cb_enableUndoRedo;
		private static IntPtr id_enableUndoRedo;
		/// <summary>
		/// executeAction is overloaded on its single object parameter, an action in one form and an
		/// action parameter in the other, so each needs its own ID.
		/// </summary>
		private static Delegate cb_executeAction_Lcom_pdftron_pdf_Action_;
		private static IntPtr id_executeAction_Lcom_pdftron_pdf_Action_;
		private static Delegate cb_executeAction_Lcom_pdftron_pdf_ActionParameter_;
		private static IntPtr id_executeAction_Lcom_pdftron_pdf_ActionParameter_;
		/// <summary>
		/// findText is cached twice: a string plus four booleans, and the same with a trailing int.
		/// A call that supplies the int must use the second ID.
		/// </summary>
		private static Delegate cb_findText_Ljava_lang_String_ZZZZ;
		private static IntPtr id_findText_Ljava_lang_String_ZZZZ;
		private static Delegate cb_findText_Ljava_lang_String_ZZZZI;
		private static IntPtr id_findText_Ljava_lang_String_ZZZZI;
		private static Delegate cb_getAllCanvasPixelSizes;
		private static IntPtr id_getAllCanvasPixelSizes;
		/// <summary>
		/// getAnnotationAt takes two ints in one form and two ints plus two doubles in the other.
		/// </summary>
		private static Delegate cb_getAnnotationAt_II;
		private static IntPtr id_getAnnotationAt_II;
		private static Delegate cb_getAnnotationAt_IIDD;
		private static IntPtr id_getAnnotationAt_IIDD;
		/// <summary>
		/// The annotation list lookup takes four ints, while the single lookups above take two or
		/// four arguments.
		/// </summary>
		private static Delegate cb_getAnnotationListAt_IIII;
		private static IntPtr id_getAnnotationListAt_IIII;
		/// <summary>
		/// The suffix arrayI means one int array parameter, not separate ints.
		/// </summary>
		private static Delegate cb_getContentSize_arrayI;
		private static IntPtr id_getContentSize_arrayI;
		private static Delegate cb_getLinkAt_II;
		private static IntPtr id_getLinkAt_II;
		private static Delegate cb_getPageNumberFromScreenPt_DD;
		private static IntPtr id_getPageNumberFromScreenPt_DD;
		/// <summary>
		/// These two annotation rect methods share a parameter list: an annotation object then an
		/// int. They differ only in Java method name.
		/// </summary>
		private static Delegate cb_getPageRectForAnnot_Lcom_pdftron_pdf_Annot_I;
		private static IntPtr id_getPageRectForAnnot_Lcom_pdftron_pdf_Annot_I;
		private static Delegate cb_getScreenRectForAnnot_Lcom_pdftron_pdf_Annot_I;
		private static IntPtr id_getScreenRectForAnnot_Lcom_pdftron_pdf_Annot_I;
		/// <summary>
		/// The three scroll offset lookups each take one int.
		/// </summary>
		private static Delegate cb_getScrollOffsetForCanvasId_I;
		private static IntPtr id_getScrollOffsetForCanvasId_I;
		private static Delegate cb_getScrollXOffsetInTools_I;
		private static IntPtr id_getScrollXOffsetInTools_I;
		private static Delegate cb_getScrollYOffsetInTools_I;
		private static IntPtr id_getScrollYOffsetInTools_I;
		private static Delegate cb_getSelection_I;
		private static IntPtr id_getSelection_I;
		private static Delegate cb_getThumbAsync_I;
		private static IntPtr id_getThumbAsync_I;
		private static Delegate cb_getVisiblePages;
		private static IntPtr id_getVisiblePages;
		private static Delegate cb_getVisiblePagesInTransition;
		private static IntPtr id_getVisiblePagesInTransition;
		private static Delegate cb_getZoomForViewMode_I;
		private static IntPtr id_getZoomForViewMode_I;
		/// <summary>
		/// gotoNextPage and gotoPreviousPage each have a parameterless form and a boolean _Z form,
		/// giving four separate IDs and delegates, while first and last page have one form each.
		/// </summary>
		private static Delegate cb_gotoFirstPage;
		private static IntPtr id_gotoFirstPage;
		private static Delegate cb_gotoLastPage;
		private static IntPtr id_gotoLastPage;
		private static Delegate cb_gotoNextPage;
		private static IntPtr id_gotoNextPage;
		private static Delegate cb_gotoNextPage_Z;
		private static IntPtr id_gotoNextPage_Z;
		private static Delegate cb_gotoPreviousPage;
		private static IntPtr id_gotoPreviousPage;
		private static Delegate cb_gotoPreviousPage_Z;
		private static IntPtr id_gotoPreviousPage_Z;
		/// <summary>
		/// Only a method ID is cached for this string check, with no delegate, so like the
		/// accessors at the top it has no override path from Java.
		/// </summary>
		private static IntPtr id_hasRightToLeftChar_Ljava_lang_String_;
		private static Delegate cb_hasSelectionOnPage_I;
		private static IntPtr id_hasSelectionOnPage_I;
		private static Delegate cb_hideAnnotation_Lcom_pdftron_pdf_Annot_;
		private static IntPtr id_hideAnnotation_Lcom_pdftron_pdf_Annot_;
		/// <summary>
		/// These mode checks each take one int.
		/// </summary>
		private static Delegate cb_isContinuousPagePresentationMode_I;
		private static IntPtr id_isContinuousPagePresentationMode_I;
		private static Delegate cb_isCurrentSlidingCanvas_I;
		private static IntPtr id_isCurrentSlidingCanvas_I;
		private static Delegate cb_isFacingPagePresentationMode_I;
		private static IntPtr id_isFacingPagePresentationMode_I;
		private static Delegate cb_isFinishedRendering_Z;
		private static IntPtr id_isFinishedRendering_Z;
		/// <summary>
		/// From here through onUp the entries are view and gesture callbacks that Java invokes.
		/// Their delegates are what route each call to a C# override.
		/// </summary>
		private static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		private static IntPtr id_onConfigurationChanged_Landroid_content_res_Configuration_;
		private static Delegate cb_onDoubleTap_Landroid_view_MotionEvent_;
		private static IntPtr id_onDoubleTap_Landroid_view_MotionEvent_;
		private static Delegate cb_onDoubleTapEvent_Landroid_view_MotionEvent_;
		private static IntPtr id_onDoubleTapEvent_Landroid_view_MotionEvent_;
		private static Delegate cb_onDown_Landroid_view_MotionEvent_;
		private static IntPtr id_onDown_Landroid_view_MotionEvent_;
		/// <summary>
		/// onFling and onScroll both take two MotionEvents and two floats, the F letters in their
		/// suffixes.
		/// </summary>
		private static Delegate cb_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		private static IntPtr id_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		private static Delegate cb_onFlingStop;
		private static IntPtr id_onFlingStop;
		/// <summary>
		/// onLayout takes a boolean and four ints, the changed flag and the left, top, right and
		/// bottom edges of the standard Android layout callback.
		/// </summary>
		private static Delegate cb_onLayout_ZIIII;
		private static IntPtr id_onLayout_ZIIII;
		private static Delegate cb_onLongPress_Landroid_view_MotionEvent_;
		private static IntPtr id_onLongPress_Landroid_view_MotionEvent_;
		private static Delegate cb_onScale_Landroid_view_ScaleGestureDetector_;
		private static IntPtr id_onScale_Landroid_view_ScaleGestureDetector_;
		private static Delegate cb_onScaleBegin_Landroid_view_ScaleGestureDetector_;
		private static IntPtr id_onScaleBegin_Landroid_view_ScaleGestureDetector_;
		private static Delegate cb_onScaleEnd_Landroid_view_ScaleGestureDetector_;
		private static IntPtr id_onScaleEnd_Landroid_view_ScaleGestureDetector_;
		private static Delegate cb_onScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		private static IntPtr id_onScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		private static Delegate cb_onShowPress_Landroid_view_MotionEvent_;
		private static IntPtr id_onShowPress_Landroid_view_MotionEvent_;
		private static Delegate cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
		private static IntPtr id_onSingleTapConfirmed_Landroid_view_MotionEvent_;
		private static Delegate cb_onSingleTapUp_Landroid_view_MotionEvent_;
		private static IntPtr id_onSingleTapUp_Landroid_view_MotionEvent_;
		/// <summary>
		/// onUp takes a MotionEvent and an int, unlike the other gesture callbacks, which take a
		/// MotionEvent alone.
		/// </summary>
		private static Delegate cb_onUp_Landroid_view_MotionEvent_I;
		private static IntPtr id_onUp_Landroid_view_MotionEvent_I;
		/// <summary>
		/// openURL and openUrlAsync share a parameter list: three strings, then an options object
		/// of a nested type. They differ only in the Java method name, including the case of URL.
		/// </summary>
		private static Delegate cb_openURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_;
		private static IntPtr id_openURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_;
		private static Delegate cb_openUniversalDocument_Lcom_pdftron_pdf_DocumentConversion_;
		private static IntPtr id_openUniversalDocument_Lcom_pdftron_pdf_DocumentConversion_;
		private static Delegate cb_openUrlAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_;
		private static IntPtr id_openUrlAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_;
		private static Delegate cb_pause;
		private static IntPtr id_pause;
		/// <summary>
		/// postCustomEvent takes a plain Java object, so any Java-side value can be passed.
		/// </summary>
		private static Delegate cb_postCustomEvent_Ljava_lang_Object_;
		private static IntPtr id_postCustomEvent_Ljava_lang_Object_;
		private static Delegate cb_purgeMemory;
		private static IntPtr id_purgeMemory;
		private static Delegate cb_redo;
		private static IntPtr id_redo;
		private static Delegate cb_refreshAndUpdate_Lcom_pdftron_pdf_ViewChangeCollection_;
		private static IntPtr id_refreshAndUpdate_Lcom_pdftron_pdf_ViewChangeCollection_;
		private static Delegate cb_requestRendering;
		private static IntPtr id_requestRendering;
		private static Delegate cb_resume;
		private static IntPtr id_resume;
		private static Delegate cb_revertAllChanges;
		private static IntPtr id_revertAllChanges;
		private static Delegate cb_rotateClockwise;
		private static IntPtr id_rotateClockwise;
		private static Delegate cb_rotateCounterClockwise;
		private static IntPtr id_rotateCounterClockwise;
		/// <summary>
		/// select has two overloads: four doubles, and (double, double, int, double, double, int)
		/// for the DDIDDI form.
		/// </summary>
		private static Delegate cb_select_DDDD;
		private static IntPtr id_select_DDDD;
		private static Delegate cb_select_DDIDDI;
		private static IntPtr id_select_DDIDDI;
		private static Delegate cb_selectAll;
		private static IntPtr id_selectAll;
		private static Delegate cb_selectAndJumpWithHighlights_Lcom_pdftron_pdf_Highlights_;
		private static IntPtr id_selectAndJumpWithHighlights_Lcom_pdftron_pdf_Highlights_;
		/// <summary>
		/// selectByRect and selectByStructWithSmartSnapping both take four doubles, the same shape
		/// as the four-double select.
		/// </summary>
		private static Delegate cb_selectByRect_DDDD;
		private static IntPtr id_selectByRect_DDDD;
		private static Delegate cb_selectByStructWithSmartSnapping_DDDD;
		private static IntPtr id_selectByStructWithSmartSnapping_DDDD;
		private static Delegate cb_selectWithHighlights_Lcom_pdftron_pdf_Highlights_;
		private static IntPtr id_selectWithHighlights_Lcom_pdftron_pdf_Highlights_;
		private static Delegate cb_selectWithSelection_Lcom_pdftron_pdf_PDFViewCtrl_Selection_;
		private static IntPtr id_selectWithSelection_Lcom_pdftron_pdf_PDFViewCtrl_Selection_;
		private static Delegate cb_setAntiAliasing_Z;
		private static IntPtr id_setAntiAliasing_Z;
		/// <summary>
		/// Page sliding is configured through three calls taking an int, a boolean and an int, in
		/// that order of fields.
		/// </summary>
		private static Delegate cb_setBuiltInPageSlidingAnimationDuration_I;
		private static IntPtr id_setBuiltInPageSlidingAnimationDuration_I;
		private static Delegate cb_setBuiltInPageSlidingEnabled_Z;
		private static IntPtr id_setBuiltInPageSlidingEnabled_Z;
		private static Delegate cb_setBuiltInPageSlidingThreshSpeed_I;
		private static IntPtr id_setBuiltInPageSlidingThreshSpeed_I;
		private static Delegate cb_setBuiltInZoomAnimationDuration_I;
		private static IntPtr id_setBuiltInZoomAnimationDuration_I;
		private static Delegate cb_setCaching_Z;
		private static IntPtr id_setCaching_Z;
		/// <summary>
		/// The client background setter takes three ints and a boolean.
		/// </summary>
		private static Delegate cb_setClientBackgroundColor_IIIZ;
		private static IntPtr id_setClientBackgroundColor_IIIZ;
		private static Delegate cb_setColorPostProcessColors_II;
		private static IntPtr id_setColorPostProcessColors_II;
		private static Delegate cb_setColorPostProcessMapFile_Lcom_pdftron_filters_Filter_;
		private static IntPtr id_setColorPostProcessMapFile_Lcom_pdftron_filters_Filter_;
		private static Delegate cb_setCurrentPage_I;
		private static IntPtr id_setCurrentPage_I;
		private static Delegate cb_setDebug_Z;
		private static IntPtr id_setDebug_Z;
		/// <summary>
		/// setDefaultPageColor has a one-int form and a three-int form, cached as separate methods.
		/// </summary>
		private static Delegate cb_setDefaultPageColor_I;
		private static IntPtr id_setDefaultPageColor_I;
		private static Delegate cb_setDefaultPageColor_III;
		private static IntPtr id_setDefaultPageColor_III;
		/// <summary>
		/// Pixel density takes two doubles.
		/// </summary>
		private static Delegate cb_setDevicePixelDensity_DD;
		private static IntPtr id_setDevicePixelDensity_DD;
		/// <summary>
		/// Each listener setter takes one object of its own nested listener type, so every listener
		/// kind has its own ID and delegate.
		/// </summary>
		private static Delegate cb_setDocumentDownloadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentDownloadListener_;
		private static IntPtr id_setDocumentDownloadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentDownloadListener_;
		private static Delegate cb_setDocumentLoadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentLoadListener_;
		private static IntPtr id_setDocumentLoadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentLoadListener_;
		private static Delegate cb_setDrawAnnotations_Z;
		private static IntPtr id_setDrawAnnotations_Z;
		private static Delegate cb_setErrorReportListener_Lcom_pdftron_pdf_PDFViewCtrl_ErrorReportListener_;
		private static IntPtr id_setErrorReportListener_Lcom_pdftron_pdf_PDFViewCtrl_ErrorReportListener_;
		/// <summary>
		/// setGamma takes a single double.
		/// </summary>
		private static Delegate cb_setGamma_D;
		private static IntPtr id_setGamma_D;
		private static Delegate cb_setHighlightFields_Z;
		private static IntPtr id_setHighlightFields_Z;
		private static Delegate cb_setHorizontalAlign_I;
		private static IntPtr id_setHorizontalAlign_I;
		private static Delegate cb_setImageSmoothing_Z;
		private static IntPtr id_setImageSmoothing_Z;
		private static Delegate cb_setInteractionEnabled_Z;
		private static IntPtr id_setInteractionEnabled_Z;
		private static Delegate cb_setMinimumRefZoomForMaximumZoomLimit_D;
		private static IntPtr id_setMinimumRefZoomForMaximumZoomLimit_D;
		/// <summary>
		/// The adjustments for the next layout pass take two ints and a boolean.
		/// </summary>
		private static Delegate cb_setNextOnLayoutAdjustments_IIZ;
		private static IntPtr id_setNextOnLayoutAdjustments_IIZ;
		private static Delegate cb_setOverprint_I;
		private static IntPtr id_setOverprint_I;
		private static Delegate cb_setPageBorderVisibility_Z;
		private static IntPtr id_setPageBorderVisibility_Z;
		private static Delegate cb_setPageChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_PageChangeListener_;
		private static IntPtr id_setPageChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_PageChangeListener_;
		/// <summary>
		/// setPageSpacing and setPageSpacingDP both take four ints and differ only in Java method
		/// name.
		/// </summary>
		private static Delegate cb_setPageSpacing_IIII;
		private static IntPtr id_setPageSpacing_IIII;
		private static Delegate cb_setPageSpacingDP_IIII;
		private static IntPtr id_setPageSpacingDP_IIII;
		private static Delegate cb_setPageTransparencyGrid_Z;
		private static IntPtr id_setPageTransparencyGrid_Z;
		/// <summary>
		/// This four-argument setPageViewMode, three ints and a boolean, is cached apart from the
		/// one-int setter paired with the view mode getter above.
		/// </summary>
		private static Delegate cb_setPageViewMode_IIIZ;
		private static IntPtr id_setPageViewMode_IIIZ;
		private static Delegate cb_setPathHinting_Z;
		private static IntPtr id_setPathHinting_Z;
		/// <summary>
		/// This setProgressiveRendering takes a boolean and two ints, beside the one-boolean setter
		/// paired with its getter above.
		/// </summary>
		private static Delegate cb_setProgressiveRendering_ZII;
		private static IntPtr id_setProgressiveRendering_ZII;
		private static Delegate cb_setRelativeZoomLimits_IDD;
		private static IntPtr id_setRelativeZoomLimits_IDD;
		/// <summary>
		/// The cache size parameter is a 64-bit long (J), so a C# caller passes long, not int.
		/// </summary>
		private static Delegate cb_setRenderedContentCacheSize_J;
		private static IntPtr id_setRenderedContentCacheSize_J;
		private static Delegate cb_setRenderingListener_Lcom_pdftron_pdf_PDFViewCtrl_RenderingListener_;
		private static IntPtr id_setRenderingListener_Lcom_pdftron_pdf_PDFViewCtrl_RenderingListener_;
		private static Delegate cb_setTextSearchListener_Lcom_pdftron_pdf_PDFViewCtrl_TextSearchListener_;
		private static IntPtr id_setTextSearchListener_Lcom_pdftron_pdf_PDFViewCtrl_TextSearchListener_;
		private static Delegate cb_setTextSelectionMode_I;
		private static IntPtr id_setTextSelectionMode_I;
		/// <summary>
		/// Thin line adjustment takes two booleans.
		/// </summary>
		private static Delegate cb_setThinLineAdjustment_ZZ;
		private static IntPtr id_setThinLineAdjustment_ZZ;
		private static Delegate cb_setThumbAsyncListener_Lcom_pdftron_pdf_PDFViewCtrl_ThumbAsyncListener_;
		private static IntPtr id_setThumbAsyncListener_Lcom_pdftron_pdf_PDFViewCtrl_ThumbAsyncListener_;
		private static Delegate cb_setUniversalDocumentConversionListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentConversionListener_;
		private static IntPtr id_setUniversalDocumentConversionListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentConversionListener_;
		private static Delegate cb_setUniversalDocumentProgressIndicatorListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentProgressIndicatorListener_;
		private static IntPtr id_setUniversalDocumentProgressIndicatorListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentProgressIndicatorListener_;
		private static Delegate cb_setUrlExtraction_Z;
		private static IntPtr id_setUrlExtraction_Z;
		private static Delegate cb_setVerticalAlign_I;
		private static IntPtr id_setVerticalAlign_I;
		/// <summary>
		/// setViewerCache takes a document object, an int and a boolean. Only its method ID is
		/// cached, with no delegate.
		/// </summary>
		private static IntPtr id_setViewerCache_Lcom_pdftron_sdf_SDFDoc_IZ;
		/// <summary>
		/// setZoom has five overloads here: D, DZ, IID, IIDZ and IIDZZ. The int-leading forms start
		/// with two ints, then the double zoom, then zero, one or two booleans.
		/// </summary>
		private static Delegate cb_setZoom_D;
		private static IntPtr id_setZoom_D;
		private static Delegate cb_setZoom_DZ;
		private static IntPtr id_setZoom_DZ;
		private static Delegate cb_setZoom_IID;
		private static IntPtr id_setZoom_IID;
		private static Delegate cb_setZoom_IIDZ;
		private static IntPtr id_setZoom_IIDZ;
		private static Delegate cb_setZoom_IIDZZ;
		private static IntPtr id_setZoom_IIDZZ;
		/// <summary>
		/// setZoomLimits takes an int, then two doubles, the same shape as setRelativeZoomLimits
		/// above.
		/// </summary>
		private static Delegate cb_setZoomLimits_IDD;
		private static IntPtr id_setZoomLimits_IDD;
		/// <summary>
		/// setupThumbnails takes three booleans, an int, a long and a double, in that order.
		/// </summary>
		private static Delegate cb_setupThumbnails_ZZZIJD;
		private static IntPtr id_setupThumbnails_ZZZIJD;
		private static Delegate cb_showAnnotation_Lcom_pdftron_pdf_Annot_;
		private static IntPtr id_showAnnotation_Lcom_pdftron_pdf_Annot_;
		/// <summary>
		/// showRect takes an int followed by a rect object.
		/// </summary>
		private static Delegate cb_showRect_ILcom_pdftron_pdf_Rect_;
		private static IntPtr id_showRect_ILcom_pdftron_pdf_Rect_;
		/// <summary>
		/// smartZoom takes two ints, and its second form adds a boolean.
		/// </summary>
		private static Delegate cb_smartZoom_II;
		private static IntPtr id_smartZoom_II;
		private static Delegate cb_smartZoom_IIZ;
		private static IntPtr id_smartZoom_IIZ;
		private static Delegate cb_takeUndoSnapshot_Ljava_lang_String_;
		private static IntPtr id_takeUndoSnapshot_Ljava_lang_String_;
		/// <summary>
		/// Turning a page takes an int and a boolean.
		/// </summary>
		private static Delegate cb_turnPageInNonContinuousMode_IZ;
		private static IntPtr id_turnPageInNonContinuousMode_IZ;
		private static Delegate cb_undo;
		private static IntPtr id_undo;
		/// <summary>
		/// update has four overloads: no arguments, one boolean, an annotation with an int, and a
		/// rect. Each is cached separately.
		/// </summary>
		private static Delegate cb_update;
		private static IntPtr id_update;
		private static Delegate cb_update_Z;
		private static IntPtr id_update_Z;
		private static Delegate cb_update_Lcom_pdftron_pdf_Annot_I;
		private static IntPtr id_update_Lcom_pdftron_pdf_Annot_I;
		private static Delegate cb_update_Lcom_pdftron_pdf_Rect_;
		private static IntPtr id_update_Lcom_pdftron_pdf_Rect_;
		private static Delegate cb_updateOCGContext;
		private static IntPtr id_updateOCGContext;
		private static Delegate cb_updatePageLayout;
		private static IntPtr id_updatePageLayout;
		/// <summary>
		/// waitForRendering has a parameterless form and a one-int form, the last pair of IDs and
		/// delegates in the class.
		/// </summary>
		private static Delegate cb_waitForRendering;
		private static IntPtr id_waitForRendering;
		private static Delegate cb_waitForRendering_I;
		private static IntPtr id_waitForRendering_I;
	}
}

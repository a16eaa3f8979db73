using Xamarin.Forms;

using DalveNix;
using TelroTia;

// Each control of the library is drawn by its renderer; entries and editors get the library's look.
[assembly: ExportRenderer(typeof(UgiFormsButton), typeof(VeldariaFormsButtonRenderer))]
[assembly: ExportRenderer(typeof(VeldariaFormsLabel), typeof(VeldariaFormsLabelRenderer))]
[assembly: ExportRenderer(typeof(VeldariaFormsImageButton), typeof(VeldariaFormsImageButtonRenderer))]
[assembly: ExportRenderer(typeof(UgiFormsFooter), typeof(VeldariaFormsFooterRenderer))]
[assembly: ExportRenderer(typeof(VeldariaFormsTitleBar), typeof(VeldariaFormsTitleBarRenderer))]
[assembly: ExportRenderer(typeof(UgiFormsStatusImage), typeof(VeldariaFormsStatusImageRenderer))]
[assembly: ExportRenderer(typeof(VeldariaFormsSegmentedControl), typeof(VeldariaFormsSegmentedControlRenderer))]
[assembly: ExportRenderer(typeof(VeldariaFormsTagViewCell), typeof(VeldariaFormsTagViewCellRenderer))]
[assembly: ExportRenderer(typeof(VeldariaFormsContentPage), typeof(VeldariaFormsContentPageRenderer))]
[assembly: ExportRenderer(typeof(Entry), typeof(VeldariaFormsEntryRenderer))]
[assembly: ExportRenderer(typeof(Editor), typeof(VeldariaFormsEditorRenderer))]

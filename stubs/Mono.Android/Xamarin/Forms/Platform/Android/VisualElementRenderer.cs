// Stands in for the renderer base classes of Xamarin.Forms.Platform.Android. A renderer is made
// for each element the headless platform shows; it creates its native view, keeps it in step
// with the element, and custom renderers of the app override OnElementChanged and
// OnElementPropertyChanged as on Android.
using System;
using System.ComponentModel;
using Android.Content;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public interface IVisualElementRenderer : IRegisterable, IDisposable
	{
		VisualElement Element { get; }

		AView View { get; }

		void SetElement(VisualElement element);
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs(TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; }

		public TElement NewElement { get; }
	}

	public class FormsViewGroup : global::Android.Views.ViewGroup
	{
		public FormsViewGroup(Context context) : base(context)
		{
		}
	}

	public abstract class VisualElementRenderer<TElement> : FormsViewGroup, IVisualElementRenderer where TElement : VisualElement
	{
		protected VisualElementRenderer(Context context) : base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use VisualElementRenderer(Context) instead.")]
		protected VisualElementRenderer() : this(Forms.Context)
		{
		}

		public TElement Element { get; private set; }

		VisualElement IVisualElementRenderer.Element => Element;

		AView IVisualElementRenderer.View => this;

		public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

		void IVisualElementRenderer.SetElement(VisualElement element)
		{
			if (!(element is TElement typed))
				throw new ArgumentException("element is not of type " + typeof(TElement), nameof(element));
			SetElement(typed);
		}

		/// <summary>
		/// Unlike Xamarin.Forms, whose renderer throws ArgumentNullException for a null element,
		/// this one takes null: it unhooks the old element, leaves Element null and still raises
		/// ElementChanged with a null NewElement.
		/// </summary>
		public void SetElement(TElement element)
		{
			TElement oldElement = Element;
			if (oldElement != null)
				oldElement.PropertyChanged -= ElementPropertyChanged;
			Element = element;
			if (element != null)
				element.PropertyChanged += ElementPropertyChanged;
			OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
		}

		void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnElementPropertyChanged(sender, e);
		}

		protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
		{
			ElementChanged?.Invoke(this, e);
		}

		/// <summary>
		/// Only IsEnabled is followed here; the Xamarin.Forms renderer also applies the background
		/// colour and input transparency and raises an ElementPropertyChanged event.
		/// </summary>
		protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
				Enabled = Element.IsEnabled;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && Element != null)
				Element.PropertyChanged -= ElementPropertyChanged;
			base.Dispose(disposing);
		}
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
	{
		protected ViewRenderer(Context context) : base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use ViewRenderer(Context) instead.")]
		protected ViewRenderer()
		{
		}

		public TNativeView Control { get; private set; }

		protected virtual TNativeView CreateNativeControl()
		{
			return default(TNativeView);
		}

		protected void SetNativeControl(TNativeView control)
		{
			Control = control;
			AddView(control);
			control.Enabled = Element.IsEnabled;
		}

		/// <summary>
		/// Makes the native control on first use and brings it in step with the element. A custom
		/// renderer that makes no control here sets its own with SetNativeControl.
		/// </summary>
		protected override void OnElementChanged(ElementChangedEventArgs<TView> e)
		{
			if (e.NewElement != null)
			{
				if (Control == null && CreateNativeControl() is TNativeView control)
					SetNativeControl(control);
				if (Control != null)
				{
					Control.Enabled = e.NewElement.IsEnabled;
					UpdateControl();
				}
			}
			base.OnElementChanged(e);
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (Control == null)
				return;
			if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
				Control.Enabled = Element.IsEnabled;
			else
				UpdateControl();
		}

		internal virtual void UpdateControl()
		{
		}
	}
}

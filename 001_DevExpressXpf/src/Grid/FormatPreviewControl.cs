/*
 * Previews a conditional format. It exposes the format's runtime type as a read-only property and
 * copies the format's font and brush settings onto itself. Setting Format is the only trigger:
 * UpdatePreview writes FormatType and then, for each of six properties, either sets the format's
 * value or clears the local value so styles and inheritance apply again. This code does not read
 * the template properties or PreviewString.
 */
using System;
using System.Windows;
using DevExpress.Xpf.Core.ConditionalFormatting;
using System.Windows.Media;
using System.Windows.Controls;
using DevExpress.Xpf.Utils;

namespace DevExpress.Xpf.Grid {	
	public class FormatPreviewControl : ContentControl {
		public static readonly DependencyProperty
			FormatProperty,
			FormatTypeProperty;
		/// <summary>
		/// Only the private setter, through this key, can write FormatType; outside callers can
		/// read it only.
		/// </summary>
		static readonly DependencyPropertyKey FormatTypePropertyKey;
		public static readonly DependencyProperty
			PreviewStringProperty,
			EmptyFormatTemplateProperty,
			SimpleFormatTemplateProperty,
			IconSetFormatTemplateProperty,
			ColorScaleFormatTemplateProperty,
			DataBarFormatTemplateProperty,
			CornerRadiusProperty;
		static FormatPreviewControl() {
			Type ownerType = typeof(FormatPreviewControl);
			// Typed as Freezable, so any freezable object can be assigned; each change refreshes
			// the preview.
			FormatProperty = DependencyProperty.Register("Format", typeof(Freezable), ownerType,
				new PropertyMetadata(null, (d, e) => ((FormatPreviewControl)d).UpdatePreview()));
			FormatTypePropertyKey = DependencyProperty.RegisterReadOnly("FormatType", typeof(Type), ownerType,
				new PropertyMetadata(null));
			FormatTypeProperty = FormatTypePropertyKey.DependencyProperty;
			PreviewStringProperty = DependencyProperty.Register("PreviewString", typeof(string), ownerType,
				new PropertyMetadata(null));
			EmptyFormatTemplateProperty = DependencyProperty.Register("EmptyFormatTemplate", typeof(DataTemplate), ownerType,
				new PropertyMetadata(null));
			SimpleFormatTemplateProperty = DependencyProperty.Register("SimpleFormatTemplate", typeof(DataTemplate), ownerType,
				new PropertyMetadata(null));
			IconSetFormatTemplateProperty = DependencyProperty.Register("IconSetFormatTemplate", typeof(DataTemplate), ownerType,
				new PropertyMetadata(null));
			ColorScaleFormatTemplateProperty = DependencyProperty.Register("ColorScaleFormatTemplate", typeof(DataTemplate), ownerType,
				new PropertyMetadata(null));
			DataBarFormatTemplateProperty = DependencyProperty.Register("DataBarFormatTemplate", typeof(DataTemplate), ownerType,
				new PropertyMetadata(null));
			CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), ownerType,
				new PropertyMetadata(default(CornerRadius)));
		}
		#region Dependency Properties
		public Freezable Format {
			get { return (Freezable)GetValue(FormatProperty); }
			set { SetValue(FormatProperty, value); }
		}
		public Type FormatType {
			get { return (Type)GetValue(FormatTypeProperty); }
			private set { SetValue(FormatTypePropertyKey, value); }
		}
		public string PreviewString {
			get { return (string)GetValue(PreviewStringProperty); }
			set { SetValue(PreviewStringProperty, value); }
		}
		public DataTemplate EmptyFormatTemplate {
			get { return (DataTemplate)GetValue(EmptyFormatTemplateProperty); }
			set { SetValue(EmptyFormatTemplateProperty, value); }
		}
		public DataTemplate SimpleFormatTemplate {
			get { return (DataTemplate)GetValue(SimpleFormatTemplateProperty); }
			set { SetValue(SimpleFormatTemplateProperty, value); }
		}
		public DataTemplate IconSetFormatTemplate {
			get { return (DataTemplate)GetValue(IconSetFormatTemplateProperty); }
			set { SetValue(IconSetFormatTemplateProperty, value); }
		}
		public DataTemplate ColorScaleFormatTemplate {
			get { return (DataTemplate)GetValue(ColorScaleFormatTemplateProperty); }
			set { SetValue(ColorScaleFormatTemplateProperty, value); }
		}
		public DataTemplate DataBarFormatTemplate {
			get { return (DataTemplate)GetValue(DataBarFormatTemplateProperty); }
			set { SetValue(DataBarFormatTemplateProperty, value); }
		}
		public CornerRadius CornerRadius {
			get { return (CornerRadius)GetValue(CornerRadiusProperty); }
			set { SetValue(CornerRadiusProperty, value); }
		}
		#endregion Dependency Properties
		public FormatPreviewControl() {
			this.SetDefaultStyleKey(typeof(FormatPreviewControl));
		}
		#region Methods
		/// <summary>
		/// A Freezable that is not a Format still updates FormatType but clears all six properties.
		/// </summary>
		void UpdatePreview() {
			FormatType = Format?.GetType();
			// A null font family or brush counts as unset; each passed default is the value the
			// format's setting is compared against.
			UpdatePreview<FontFamily>(Control.FontFamilyProperty, DevExpress.Xpf.Core.ConditionalFormatting.Format.FontFamilyProperty, null);
			UpdatePreview<Brush>(Control.ForegroundProperty, DevExpress.Xpf.Core.ConditionalFormatting.Format.ForegroundProperty, null);
			UpdatePreview<Brush>(Control.BackgroundProperty, DevExpress.Xpf.Core.ConditionalFormatting.Format.BackgroundProperty, null);
			// A font size of 0.0 counts as unset: a format with FontSize 0 clears the local
			// FontSize, while 14 is copied.
			UpdatePreview(Control.FontSizeProperty, DevExpress.Xpf.Core.ConditionalFormatting.Format.FontSizeProperty, 0.0);
			// Normal style and weight are treated as unset, so they clear the local value and are
			// never set explicitly.
			UpdatePreview(Control.FontStyleProperty, DevExpress.Xpf.Core.ConditionalFormatting.Format.FontStyleProperty, FontStyles.Normal);
			UpdatePreview(Control.FontWeightProperty, DevExpress.Xpf.Core.ConditionalFormatting.Format.FontWeightProperty, FontWeights.Normal);
		}
		/// <summary>
		/// Copies one value from the format to the matching property of this control when it
		/// differs from the default; in every other case, including a null Format, the local value
		/// is cleared.
		/// </summary>
		void UpdatePreview<T>(DependencyProperty previewProperty, DependencyProperty formatProperty, T defaultValue) {
			Format format = Format as Format;
			if(format != null) {
				// The cast assumes the format property holds a T; a value of another type throws.
				T value = (T)format.GetValue(formatProperty);
				if(!object.Equals(value, defaultValue)) {
					SetValue(previewProperty, value);
					return;
				}
			}
			ClearValue(previewProperty);
		}
		#endregion Methods
	}
}

/*
 * A five-column stepper row with a left label, minus button, count label, plus button and right
 * label. The buttons step a count between 0 and maxCount (default 10), show it through SetCount
 * and then run the optional change callback. ScaleLeadingDigit derives a multiplier from the left
 * label's text.
 */
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace App.Views
{
    public class CounterPage : Grid
    {
        Label leftLabel;
        internal Label CountLabel, RightLabel;

		internal string GetLeftText()
		{
			string v = leftLabel.Text;
			if (v == null)
				return null;
			
			return v.Split('\u202F')[0];
		}

		internal void SetLeftText(string v)
		{
			leftLabel.Text = v;
		}

		internal int GetCount()
		{
			return count;
		}

		internal void SetCount(int v)
		{
			// Stores the value, then formats it with a sign: 3 gives "+3", -2 gives "-2" and 0
			// gives "0".
			CountLabel.Text = string.Format("{0:+#;-#;0}", count = v);
		}
		int count, maxCount = 10;

		internal int GetMaxCount()
		{
			return maxCount;
		}

		internal void SetMaxCount(int v)
		{
			maxCount = v;
		}
		Action changeCallback;

		internal Action GetChangeCallback()
		{
			return changeCallback;
		}

		internal void SetChangeCallback(Action v)
		{
			changeCallback = v;
		}

		internal CounterPage()
		{
			// This must run first. Where the layout is built in code, the children are added in
			// the order label, minus, label, plus, label, so indexes 1 and 3 are the buttons.
			InitializeComponent();

			(Children[1] as Button).Clicked += OnMinusClicked;
			(Children[3] as Button).Clicked += OnPlusClicked;
		}
		internal int ScaleLeadingDigit(int units)
		{
			var isTen = GetLeftText() == BullseyeMatch.Resources.GetTenName();
			if (isTen || (GetLeftText() == BullseyeMatch.Resources.GetOtherTenName()))
				return 10 * units;
			
			// Empty text throws here. For example, "7…" with 3 units returns 21.
			if (char.IsDigit(GetLeftText()[0]))
				return (int)char.GetNumericValue(GetLeftText()[0]) * units;
			
			if (GetLeftText() == BullseyeMatch.Resources.GetZeroName())
				return 0;
			return units;
		}

		void OnMinusClicked(object s, EventArgs e)
		{
			if (GetCount() > 0)
			{
				SetCount(GetCount() - 1);
				
				var callback = GetChangeCallback();
				if (callback == null)
					return;
				callback();
			}
		}

		void OnPlusClicked(object s, EventArgs e)
		{
			// A maxCount of zero or less disables the plus button.
			if (GetMaxCount() > 0 && GetCount() < GetMaxCount())
			{
				SetCount(GetCount() + 1);
				
				var callback = GetChangeCallback();
				if (callback == null)
					return;
				callback();
			}
		}

		void InitializeComponent()
		{
			if (ResourceLoader.IsEnabled)
			{
				var loaderQuery = new ResourceLoader.ResourceLoadingQuery
				{
					AssemblyName = typeof(CounterPage).GetTypeInfo().Assembly.GetName(),
					ResourcePath = "GolfStepper.xaml",
					Instance = this
				};
				if (ResourceLoader.CanProvideContentFor(loaderQuery))
				{
					InitializeComponentRuntime();
					return;
				}
			}
			if (Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(GetType()) != null)
			{
				InitializeComponentRuntime(); return;
			}
			var rowDefinition = new RowDefinition();
			Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(rowDefinition, new Uri("GolfStepper.xaml" + ";assembly=" + "BullseyeMatch.Android", UriKind.RelativeOrAbsolute), 10, 10);
			var columnDefinition = new ColumnDefinition();
			Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(columnDefinition, new Uri("GolfStepper.xaml" + ";assembly=" + "BullseyeMatch.Android", UriKind.RelativeOrAbsolute), 13, 10);
			var columnDefinition1 = new ColumnDefinition();
			Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(columnDefinition1, new Uri("GolfStepper.xaml" + ";assembly=" + "BullseyeMatch.Android", UriKind.RelativeOrAbsolute), 14, 10);
			var columnDefinition2 = new ColumnDefinition();
			Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(columnDefinition2, new Uri("GolfStepper.xaml" + ";assembly=" + "BullseyeMatch.Android", UriKind.RelativeOrAbsolute), 15, 10);
			var columnDefinition3 = new ColumnDefinition();
			Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(columnDefinition3, new Uri("GolfStepper.xaml" + ";assembly=" + "BullseyeMatch.Android", UriKind.RelativeOrAbsolute), 16, 10);
			var columnDefinition4 = new ColumnDefinition();
			Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(columnDefinition4, new Uri("GolfStepper.xaml" + ";assembly=" + "BullseyeMatch.Android", UriKind.RelativeOrAbsolute), 17, 10);
			var label = new Label();
			Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(label, new Uri("GolfStepper.xaml" + ";assembly=" + "BullseyeMatch.Android", UriKind.RelativeOrAbsolute), 20, 6);
			var button = new Button();
			Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(button, new Uri("GolfStepper.xaml" + ";assembly=" + "BullseyeMatch.Android", UriKind.RelativeOrAbsolute), 23, 6);
			var label1 = new Label();
			Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(label1, new Uri("GolfStepper.xaml" + ";assembly=" + "BullseyeMatch.Android", UriKind.RelativeOrAbsolute), 27, 6);
			var button1 = new Button();
			Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(button1, new Uri("GolfStepper.xaml" + ";assembly=" + "BullseyeMatch.Android", UriKind.RelativeOrAbsolute), 30, 6);
			var label2 = new Label();
			Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(label2, new Uri("GolfStepper.xaml" + ";assembly=" + "BullseyeMatch.Android", UriKind.RelativeOrAbsolute), 34, 6);
			CounterPage counterPage;
			Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(counterPage = this, new Uri("GolfStepper.xaml" + ";assembly=" + "BullseyeMatch.Android", UriKind.RelativeOrAbsolute), 2, 2);
			INameScope namescope = NameScope.GetNameScope(counterPage);
			if (namescope == null)
				namescope = new NameScope();
			NameScope.SetNameScope(counterPage, namescope);
			namescope.RegisterName("integerPart", label);
			if (label.StyleId == null)
				label.StyleId = "integerPart";
			namescope.RegisterName("decimalPart", label1);
			if (label1.StyleId == null)
				label1.StyleId = "decimalPart";
			namescope.RegisterName("currentValue", label2);
			if (label2.StyleId == null)
				label2.StyleId = "currentValue";
			leftLabel = label;
			CountLabel = label1;
			RightLabel = label2;
			counterPage.SetValue(Grid.HorizontalOptionsProperty, LayoutOptions.Fill);
			counterPage.SetValue(Grid.PaddingProperty, new Thickness(4, 2));
			rowDefinition.SetValue(RowDefinition.HeightProperty, new GridLengthTypeConverter().ConvertFromInvariantString("auto"));
			counterPage.RowDefinitions.Add(rowDefinition);
			columnDefinition.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("*"));
			counterPage.ColumnDefinitions.Add(columnDefinition);
			columnDefinition1.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("auto"));
			counterPage.ColumnDefinitions.Add(columnDefinition1);
			columnDefinition2.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("*"));
			counterPage.ColumnDefinitions.Add(columnDefinition2);
			columnDefinition3.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("auto"));
			counterPage.ColumnDefinitions.Add(columnDefinition3);
			columnDefinition4.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("2*"));
			counterPage.ColumnDefinitions.Add(columnDefinition4);
			label.SetValue(Grid.RowProperty, 0);
			label.SetValue(Grid.ColumnProperty, 0);
			var label_FontSize_valueContext = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			var label_FontSize_target = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] { label, counterPage, }, Label.FontSizeProperty, namescope);
			label_FontSize_valueContext.Add(typeof(Xamarin.Forms.Xaml.IProvideValueTarget), label_FontSize_target);
			label_FontSize_valueContext.Add(typeof(Xamarin.Forms.Xaml.IReferenceProvider), label_FontSize_target);
			var label_FontSize_namespaces = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			label_FontSize_namespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			label_FontSize_namespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			label_FontSize_valueContext.Add(typeof(Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver(label_FontSize_namespaces, typeof(CounterPage).GetTypeInfo().Assembly));
			label_FontSize_valueContext.Add(typeof(Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new Xamarin.Forms.Xaml.XmlLineInfo(20, 59)));
			label.SetValue(Label.FontSizeProperty, ((IExtendedTypeConverter)new FontSizeConverter()).ConvertFromInvariantString("42", label_FontSize_valueContext));
			label.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
			label.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
			label.SetValue(Label.LineBreakModeProperty, LineBreakMode.NoWrap);
			counterPage.Children.Add(label);
			button.SetValue(Grid.RowProperty, 0);
			button.SetValue(Grid.ColumnProperty, 1);
			button.SetValue(Button.BackgroundColorProperty, Color.LightGreen);
			button.SetValue(Button.WidthRequestProperty, 40d);
			button.SetValue(Button.TextProperty, "−");
			button.SetValue(Button.FontAttributesProperty, new FontAttributesConverter().ConvertFromInvariantString("Bold"));
			button.SetValue(Button.TextColorProperty, Color.DarkBlue);
			button.SetValue(Button.CornerRadiusProperty, 8);
			button.SetValue(Button.PaddingProperty, new Thickness(0));
			counterPage.Children.Add(button);
			label1.SetValue(Grid.RowProperty, 0);
			label1.SetValue(Grid.ColumnProperty, 2);
			var label1_FontSize_valueContext = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			var label1_FontSize_target = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] { label1, counterPage, }, Label.FontSizeProperty, namescope);
			label1_FontSize_valueContext.Add(typeof(Xamarin.Forms.Xaml.IProvideValueTarget), label1_FontSize_target);
			label1_FontSize_valueContext.Add(typeof(Xamarin.Forms.Xaml.IReferenceProvider), label1_FontSize_target);
			var label1_FontSize_namespaces = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			label1_FontSize_namespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			label1_FontSize_namespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			label1_FontSize_valueContext.Add(typeof(Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver(label1_FontSize_namespaces, typeof(CounterPage).GetTypeInfo().Assembly));
			label1_FontSize_valueContext.Add(typeof(Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new Xamarin.Forms.Xaml.XmlLineInfo(27, 87)));
			label1.SetValue(Label.FontSizeProperty, ((IExtendedTypeConverter)new FontSizeConverter()).ConvertFromInvariantString("42", label1_FontSize_valueContext));
			label1.SetValue(VisualElement.WidthRequestProperty, 30d);
			label1.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
			label1.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
			counterPage.Children.Add(label1);
			button1.SetValue(Grid.RowProperty, 0);
			button1.SetValue(Grid.ColumnProperty, 3);
			button1.SetValue(Button.BackgroundColorProperty, Color.LightSalmon);
			button1.SetValue(Button.WidthRequestProperty, 40d);
			button1.SetValue(Button.TextProperty, "+");
			button1.SetValue(Button.FontAttributesProperty, new FontAttributesConverter().ConvertFromInvariantString("Bold"));
			button1.SetValue(Button.TextColorProperty, Color.DarkBlue);
			button1.SetValue(Button.CornerRadiusProperty, 8);
			button1.SetValue(Button.PaddingProperty, new Thickness(0));
			counterPage.Children.Add(button1);
			label2.SetValue(Grid.RowProperty, 0);
			label2.SetValue(Grid.ColumnProperty, 4);
			var label2_FontSize_valueContext = new Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
			var label2_FontSize_target = new Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[] { label2, counterPage, }, Label.FontSizeProperty, namescope);
			label2_FontSize_valueContext.Add(typeof(Xamarin.Forms.Xaml.IProvideValueTarget), label2_FontSize_target);
			label2_FontSize_valueContext.Add(typeof(Xamarin.Forms.Xaml.IReferenceProvider), label2_FontSize_target);
			var label2_FontSize_namespaces = new Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
			label2_FontSize_namespaces.Add("", "http://xamarin.com/schemas/2014/forms");
			label2_FontSize_namespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
			label2_FontSize_valueContext.Add(typeof(Xamarin.Forms.Xaml.IXamlTypeResolver), new Xamarin.Forms.Xaml.Internals.XamlTypeResolver(label2_FontSize_namespaces, typeof(CounterPage).GetTypeInfo().Assembly));
			label2_FontSize_valueContext.Add(typeof(Xamarin.Forms.Xaml.IXmlLineInfoProvider), new Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new Xamarin.Forms.Xaml.XmlLineInfo(34, 88)));
			label2.SetValue(Label.FontSizeProperty, ((IExtendedTypeConverter)new FontSizeConverter()).ConvertFromInvariantString("42", label2_FontSize_valueContext));
			label2.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
			label2.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
			label2.SetValue(Label.LineBreakModeProperty, LineBreakMode.NoWrap);
			counterPage.Children.Add(label2);
		}
		/// <summary>
		/// The labels are looked up by name after loading, because the fields are assigned only in
		/// the in-code path.
		/// </summary>
		void InitializeComponentRuntime()
		{
			Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(CounterPage));
			leftLabel = this.FindByName<Label>("integerPart");
			CountLabel = this.FindByName<Label>("decimalPart");
			RightLabel = this.FindByName<Label>("currentValue");
		}
    }
}

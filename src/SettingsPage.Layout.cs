/*
 * Builds the whole settings page in code: a header row with a back button and two labels, above a
 * settings-style TableView with three sections. The sections are choice-button grids, pickers and
 * switches with hint labels, and an alerts area of tappable labels and an image. The constructor
 * calls BuildLayout first, because it assigns every field the constructor later wires to handlers.
 * After that it loads stored preferences, attaches the handlers and starts the server check. Most
 * layout values are strings from StringResources.Lookup, parsed by the Xamarin.Forms type
 * converters, with some chosen per platform by PlatformValue.
 */
using System;
using System.Globalization;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.Runtime;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BullseyeMatch;

namespace App.Views
{	
	public partial class SettingsPage : ContentPage
	{
		/// <summary>
		/// These controls are created only in BuildLayout and stay null until it has run.
		/// </summary>
		private ImageButton backButton;
		/// <summary>
		/// The constructor casts every child of these four grids to Button, so adding any other
		/// kind of view to one of them makes that cast throw InvalidCastException.
		/// </summary>
		private Grid targetSetGrid, stageGrid, categoryGrid, indicatorGrid;
		/// <summary>
		/// The constructor enumerates mainSection and displaySection as ViewCells, so every cell
		/// added to either must be a ViewCell.
		/// </summary>
		private TableSection mainSection, displaySection, alertsSection;
		/// <summary>
		/// Both pickers share the OnPickerChanged handler.
		/// </summary>
		private IndexPicker cuePicker, uploadPicker;
		private ViewCell uploadCell, silenceCell, alertsCell;
		private Switch primaryToggle, silenceToggle;
		private Image logoImage;
		/// <summary>
		/// Each of these labels, together with logoImage, gets its own tap recognizer in the
		/// constructor.
		/// </summary>
		private Label firstLabel, secondLabel, statusLabel, footerLabel, fifthLabel;

		public SettingsPage ()
		{
			// BuildLayout must come first: every field referenced below is assigned there, and
			// using one earlier would throw NullReferenceException.
			BuildLayout ();
			// The stored values are shown before the handlers are wired, so showing them stores
			// nothing back.
			LoadPreferencesAsync ();

			backButton.Clicked += OnBackClicked;
			foreach (var grid in new[] { targetSetGrid, stageGrid, categoryGrid, indicatorGrid })
				foreach (Button button in grid.Children)
					button.Clicked += OnChoiceClicked;
			cuePicker.SelectedIndexChanged += OnPickerChanged;
			uploadPicker.SelectedIndexChanged += OnPickerChanged;
			primaryToggle.Toggled += OnSwitchToggled;
			silenceToggle.Toggled += OnSilenceToggled;
			// Every option cell, built by OptionCell, toggles its hint; the alerts row offers the
			// reset.
			foreach (ViewCell cell in mainSection.Concat (displaySection))
				cell.Tapped += OnCellTapped;
			// alertsCell sits in alertsSection, which the loop above does not visit, so its only
			// tap handler is the reset.
			alertsCell.Tapped += OnResetClicked;

			// Pairs each tappable view with the handler its taps raise.
			var links = new (View, EventHandler)[] {
				(logoImage, OnDarkModeClicked), (firstLabel, OnDefaultTapped), (secondLabel, OnRateClicked),
				(statusLabel, OnPrivacyClicked), (footerLabel, OnTermsClicked), (fifthLabel, OnContactClicked)
			};
			// Each view gets a fresh recognizer carrying only its own handler, so a tap on one
			// view raises just that view's handler.
			foreach (var (view, handler) in links) {
				var tap = new TapGestureRecognizer ();
				tap.Tapped += handler;
				view.GestureRecognizers.Add (tap);
			}

			// The server check sets isInitialized, which the links with a message wait for.
			StartServerCheck ();
		}

		private void BuildLayout ()
		{
			// Returns the override for the running platform when it is non-null, else the default.
			// For example, on Android with only iOS given, the default comes back. An empty string
			// is not null, so passing uwp: "" gives UWP an empty value rather than the default.
			string PlatformValue (string defaultValue, string iOS = null, string android = null, string uwp = null)
			{
				switch (Device.RuntimePlatform)
				{
					case Device.iOS:
						return iOS ?? defaultValue;
					case Device.Android:
						return android ?? defaultValue;
					case Device.UWP:
						return uwp ?? defaultValue;
					default:
						return defaultValue;
				}
			}

			// Tries three parses in order. A plain number such as "18" returns 18.0, read with the
			// invariant culture so "1.5" parses the same under every locale. A case-insensitive
			// NamedSize such as "large" returns Device.GetNamedSize for elementType. Anything else
			// goes to FontSizeConverter, which throws if it cannot read the string.
			double ToFontSize (string value, Type elementType)
			{
				if (double.TryParse (value, NumberStyles.Number, CultureInfo.InvariantCulture, out double size))
					return size;
				if (Enum.TryParse (value, true, out NamedSize namedSize))
					return Device.GetNamedSize (namedSize, elementType);
				return (double)new FontSizeConverter ().ConvertFromInvariantString (value);
			}

			// These are parsed once and shared by every label and button below, using the same
			// converters XAML applies to attribute strings.
			var emphasis = (FontAttributes)new FontAttributesConverter ().ConvertFromInvariantString (StringResources.Lookup (28886));
			var alignment = (TextAlignment)new TextAlignmentConverter ().ConvertFromInvariantString (StringResources.Lookup (28858));
			// Sets the starting visibility of every hint label that OptionCell builds.
			var hintVisible = (bool)new VisualElement.VisibilityConverter ().ConvertFromInvariantString (StringResources.Lookup (29036));
			var headerFontSize = ToFontSize (StringResources.Lookup (28892), typeof (Label));
			// The same colour is applied to both the page and its outer stack.
			var background = Color.FromRgb (59, 59, 59);

			// Returns a new ColumnDefinition on each call. iOS and UWP share one width lookup,
			// while Android and any other platform use the default lookup.
			ColumnDefinition ChoiceColumn ()
			{
				return new ColumnDefinition
				{
					Width = (GridLength)new GridLengthTypeConverter ().ConvertFromInvariantString (
						PlatformValue (StringResources.Lookup (28854), iOS: StringResources.Lookup (28851), uwp: StringResources.Lookup (28851)))
				};
			}

			// Adds one column per requested count. Buttons are then placed into these columns by
			// Grid.SetColumn, not by the order they are added in.
			Grid ChoiceGrid (int columns)
			{
				var grid = new Grid { Margin = new Thickness (0, 8), HorizontalOptions = LayoutOptions.EndAndExpand };
				for (int i = 0; i < columns; i++)
					grid.ColumnDefinitions.Add (ChoiceColumn ());
				return grid;
			}

			// The font size is looked up per platform, with an iOS override. Because the column is
			// set as an attached property, a button's position does not depend on when it is added
			// to the grid.
			Button ChoiceButton (int column, string text)
			{
				var button = new Button
				{
					Text = text,
					TextColor = Color.Black,
					FontSize = ToFontSize (PlatformValue (StringResources.Lookup (28802), iOS: StringResources.Lookup (28808)), typeof (Button)),
					FontAttributes = emphasis,
					BackgroundColor = Color.LightGray
				};
				Grid.SetColumn (button, column);
				return button;
			}

			// Puts caption and control side by side, with the hint label stacked beneath them as
			// the second child of the vertical stack that becomes the cell's View.
			ViewCell OptionCell (View caption, View control, string hint)
			{
				var row = new StackLayout { Orientation = StackOrientation.Horizontal };
				row.Children.Add (caption);
				row.Children.Add (control);

				var content = new StackLayout { Orientation = StackOrientation.Vertical, Margin = new Thickness (16, 0) };
				content.Children.Add (row);
				content.Children.Add (new Label
				{
					IsVisible = hintVisible,
					Text = hint,
					TextColor = Color.Navy,
					Margin = new Thickness (16, 4)
				});
				return new ViewCell { View = content };
			}

			// Header
			backButton = new ImageButton
			{
				Source = (ImageSource)((IMarkupExtension)new ImageSourceExtension { ResourceName = StringResources.Lookup (28752) }).ProvideValue (null),
				HeightRequest = 40,
				BackgroundColor = Color.Transparent
			};

			// The row holds, in order: the back button, a title that expands to take the centre,
			// and a label kept at the end.
			var header = new StackLayout { Orientation = StackOrientation.Horizontal };
			header.Children.Add (backButton);
			header.Children.Add (new Label
			{
				Text = BullseyeMatch.Resources.PageTitle,
				TextColor = Color.White,
				FontSize = headerFontSize,
				FontAttributes = emphasis,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.Center
			});
			header.Children.Add (new Label
			{
				Text = StringResources.Lookup (28841),
				TextColor = Color.White,
				FontSize = headerFontSize,
				FontAttributes = emphasis,
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center
			});

			// Main section
			targetSetGrid = ChoiceGrid (5);
			// The buttons are added in descending column order, so Children index 0 is column 4.
			// This is the order the constructor attaches handlers in, even though on screen the
			// buttons appear by column.
			targetSetGrid.Children.Add (ChoiceButton (4, StringResources.Lookup (28852)));
			targetSetGrid.Children.Add (ChoiceButton (3, StringResources.Lookup (28804)));
			targetSetGrid.Children.Add (ChoiceButton (2, StringResources.Lookup (28824)));
			targetSetGrid.Children.Add (ChoiceButton (1, StringResources.Lookup (28828)));
			targetSetGrid.Children.Add (ChoiceButton (0, StringResources.Lookup (28820)));

			// Only this caption sets MinimumWidthRequest.
			var targetSetCell = OptionCell (new Label
			{
				Text = StringResources.Lookup (28845),
				Margin = new Thickness (0, 4),
				VerticalTextAlignment = alignment,
				MinimumWidthRequest = 50
			}, targetSetGrid, BullseyeMatch.Resources.IntervalHint);

			stageGrid = ChoiceGrid (3);
			stageGrid.Children.Add (ChoiceButton (2, StringResources.Lookup (29043)));
			stageGrid.Children.Add (ChoiceButton (1, StringResources.Lookup (29006)));
			stageGrid.Children.Add (ChoiceButton (0, StringResources.Lookup (29016)));

			var stageCell = OptionCell (new Label
			{
				Text = StringResources.Lookup (29030),
				Margin = new Thickness (0, 4),
				VerticalTextAlignment = alignment
			}, stageGrid, BullseyeMatch.Resources.ButtonHint);

			categoryGrid = ChoiceGrid (3);
			categoryGrid.Children.Add (ChoiceButton (2, StringResources.Lookup (28965)));
			categoryGrid.Children.Add (ChoiceButton (1, StringResources.Lookup (28985)));
			categoryGrid.Children.Add (ChoiceButton (0, StringResources.Lookup (28979)));

			// This caption centres with VerticalOptions, where the other captions in this section
			// use VerticalTextAlignment.
			var categoryCell = OptionCell (new Label
			{
				Text = StringResources.Lookup (28968),
				Margin = new Thickness (0, 4),
				VerticalOptions = LayoutOptions.Center
			}, categoryGrid, BullseyeMatch.Resources.PickerHint);

			// Unlike targetSetGrid, these buttons are added in ascending column order, so Children
			// index matches column.
			indicatorGrid = ChoiceGrid (4);
			indicatorGrid.Children.Add (ChoiceButton (0, StringResources.Lookup (28929)));
			indicatorGrid.Children.Add (ChoiceButton (1, StringResources.Lookup (28932)));
			indicatorGrid.Children.Add (ChoiceButton (2, StringResources.Lookup (28959)));
			indicatorGrid.Children.Add (ChoiceButton (3, StringResources.Lookup (28946)));

			var indicatorCell = OptionCell (new Label
			{
				Text = StringResources.Lookup (28982),
				Margin = new Thickness (0, 4),
				VerticalTextAlignment = alignment
			}, indicatorGrid, BullseyeMatch.Resources.FooterHint);

			// The order in which cells are added here is the order the rows appear in.
			mainSection = new TableSection { Title = BullseyeMatch.Resources.GameSectionTitle };
			mainSection.Add (targetSetCell);
			mainSection.Add (stageCell);
			mainSection.Add (categoryCell);
			mainSection.Add (indicatorCell);

			// Display section
			cuePicker = new IndexPicker
			{
				Title = PlatformValue (StringResources.Lookup (29183), uwp: ""),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.EndAndExpand
			};
			// Five entries, at indices 0 to 4, the last of them empty.
			cuePicker.Items.Add (StringResources.Lookup (32639));
			cuePicker.Items.Add (StringResources.Lookup (32624));
			cuePicker.Items.Add (StringResources.Lookup (32587));
			cuePicker.Items.Add (StringResources.Lookup (32591));
			cuePicker.Items.Add ("");

			var cueCell = OptionCell (new Label
			{
				Text = StringResources.Lookup (29163),
				Margin = new Thickness (0, 8),
				VerticalOptions = LayoutOptions.Center
			}, cuePicker, BullseyeMatch.Resources.DurationHint);

			uploadPicker = new IndexPicker
			{
				Title = PlatformValue (StringResources.Lookup (29125), uwp: ""),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.EndAndExpand
			};
			// Entries 0 and 2 reuse the lookups of the cue picker's entries 0 and 3, so equal text
			// here can sit at a different index.
			uploadPicker.Items.Add (StringResources.Lookup (32639));
			uploadPicker.Items.Add (StringResources.Lookup (32576));
			uploadPicker.Items.Add (StringResources.Lookup (32591));
			// Same trailing empty entry as the cue picker; this list has four positions, not
			// five.
			uploadPicker.Items.Add ("");

			uploadCell = OptionCell (new Label
			{
				Text = StringResources.Lookup (29168),
				Margin = new Thickness (0, 8),
				VerticalOptions = LayoutOptions.Center
			}, uploadPicker, BullseyeMatch.Resources.IntervalPickerHint);

			// Parsed once and shared by both switches; Thickness is a struct, so each switch holds
			// its own copy. Android takes a separate lookup.
			var toggleMargin = (Thickness)new ThicknessTypeConverter ().ConvertFromInvariantString (
				PlatformValue (StringResources.Lookup (29089), android: StringResources.Lookup (29095)));

			primaryToggle = new Switch
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.EndAndExpand,
				Margin = toggleMargin
			};

			var primaryCell = OptionCell (new Label
			{
				Text = StringResources.Lookup (29149),
				VerticalOptions = LayoutOptions.Center
			}, primaryToggle, BullseyeMatch.Resources.PrimaryToggleHint);

			silenceToggle = new Switch
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.EndAndExpand,
				Margin = toggleMargin
			};

			silenceCell = OptionCell (new Label
			{
				Text = StringResources.Lookup (29092),
				VerticalOptions = LayoutOptions.Center
			}, silenceToggle, BullseyeMatch.Resources.SecondaryToggleHint);

			displaySection = new TableSection { Title = BullseyeMatch.Resources.DisplaySectionTitle };
			displaySection.Add (cueCell);
			displaySection.Add (uploadCell);
			displaySection.Add (primaryCell);
			displaySection.Add (silenceCell);

			// Alerts section
			var alertsGrid = new Grid { Margin = new Thickness (16, 4) };
			// Two columns: the alerts label goes in column 0 and the logo in column 1, each width
			// parsed from a lookup.
			alertsGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter ().ConvertFromInvariantString (StringResources.Lookup (29064)) });
			alertsGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter ().ConvertFromInvariantString (StringResources.Lookup (29068)) });

			var alertsLabel = new Label
			{
				Text = BullseyeMatch.Resources.AlertsText,
				FontSize = ToFontSize (StringResources.Lookup (29056), typeof (Label)),
				TextColor = Color.Navy,
				VerticalOptions = LayoutOptions.Center,
				HorizontalTextAlignment = alignment
			};
			Grid.SetColumn (alertsLabel, 0);
			alertsGrid.Children.Add (alertsLabel);

			// Tapping this image raises OnDarkModeClicked, through the recognizer the constructor
			// attaches.
			logoImage = new Image
			{
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center
			};
			Grid.SetColumn (logoImage, 1);
			alertsGrid.Children.Add (logoImage);

			alertsCell = new ViewCell { View = alertsGrid };

			// The underline or other decoration is parsed from a lookup by
			// TextDecorationConverter.
			firstLabel = new Label
			{
				Text = BullseyeMatch.Resources.FirstLabelText,
				TextColor = Color.Navy,
				TextDecorations = (TextDecorations)new TextDecorationConverter ().ConvertFromInvariantString (StringResources.Lookup (29080)),
				Padding = new Thickness (12),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HorizontalTextAlignment = alignment
			};

			// Sets the label's column and returns it; the label takes its place only once it is
			// added to labelGrid below.
			Label ColumnLabel (int column, string text, Thickness padding)
			{
				var label = new Label
				{
					Text = text,
					TextColor = Color.Navy,
					FontAttributes = emphasis,
					Padding = padding,
					HorizontalTextAlignment = alignment
				};
				Grid.SetColumn (label, column);
				return label;
			}

			// The outer labels get 0 padding on their outer edge and 4 on each inner edge, so
			// neighbouring labels end up 8 apart.
			secondLabel = ColumnLabel (0, BullseyeMatch.Resources.SecondLabelText, new Thickness (0, 12, 4, 16));
			statusLabel = ColumnLabel (1, BullseyeMatch.Resources.StatusLabelText, new Thickness (4, 12, 4, 16));
			footerLabel = ColumnLabel (2, BullseyeMatch.Resources.FooterLabelText, new Thickness (4, 12, 4, 16));
			fifthLabel = ColumnLabel (3, BullseyeMatch.Resources.FifthLabelText, new Thickness (4, 12, 0, 16));

			var labelGrid = new Grid ();
			labelGrid.Children.Add (secondLabel);
			labelGrid.Children.Add (statusLabel);
			labelGrid.Children.Add (footerLabel);
			labelGrid.Children.Add (fifthLabel);

			var infoStack = new StackLayout { Orientation = StackOrientation.Vertical, Margin = new Thickness (16, 4) };
			infoStack.Children.Add (firstLabel);
			infoStack.Children.Add (labelGrid);

			// This section has no title, and its cells are outside the constructor's hint-toggle
			// loop.
			alertsSection = new TableSection ();
			alertsSection.Add (alertsCell);
			alertsSection.Add (new ViewCell { View = infoStack });

			// Table
			var root = new TableRoot ();
			root.Add (mainSection);
			root.Add (displaySection);
			root.Add (alertsSection);

			// HasUnevenRows lets each ViewCell take its own height instead of one shared row
			// height, which matters for cells that include hint labels.
			var table = new TableView
			{
				Intent = TableIntent.Settings,
				HasUnevenRows = true,
				BackgroundColor = Color.White,
				Root = root
			};

			// The header goes above the table in this vertical stack.
			var page = new StackLayout
			{
				BackgroundColor = background,
				HorizontalOptions = LayoutOptions.Start
			};
			page.Children.Add (header);
			page.Children.Add (table);

			BackgroundColor = background;
			// The platform navigation bar is hidden; the header row supplies the back button
			// instead.
			NavigationPage.SetHasNavigationBar (this, false);
			Content = page;
		}
	}
}

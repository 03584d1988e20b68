/*
 * Builds the page's element tree in one of two ways. When the resource loader or the XAML file
 * provider can supply markup, the page loads it and fetches each named element into its field.
 * Otherwise it constructs the controls in code: a shared button style, a top bar, a play grid and
 * a bottom row of fifteen styled buttons inside a horizontal scroll view. Both paths use the same
 * looked-up name strings, so the fields are filled by name either way.
 */
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace App.Views
{
    public partial class GamePage : ContentPage
    {
        /// <summary>
        /// The checks run in order, resource loader first and then the XAML file provider. Only
        /// when neither offers content is the tree built in code, each element registered under its
        /// name and Content set last.
        /// </summary>
        private void InitializeComponent()
        {
            Assembly assembly = typeof(GamePage).Assembly;
            if (ResourceLoader.IsEnabled)
            {
                var resourceLoadingQuery = new ResourceLoader.ResourceLoadingQuery();
                resourceLoadingQuery.AssemblyName = assembly.GetName();
                resourceLoadingQuery.ResourcePath = StringResources.Lookup(27885);
                resourceLoadingQuery.Instance = this;
                if (ResourceLoader.CanProvideContentFor(resourceLoadingQuery))
                {
                    InitializeControls();
                    return;
                }
            }
            var xamlFileProvider = Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider;
            if (xamlFileProvider != null && xamlFileProvider(GetType()) != null)
            {
                InitializeControls();
                return;
            }

            var barColor = new Color(0.23137255012989044, 0.23137255012989044, 0.23137255012989044, 1d);

            var buttonStyle = new Style(typeof(Button));
            buttonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Gray });
            buttonStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 48d });
            buttonStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 48d });
            buttonStyle.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 12 });
            buttonStyle.Setters.Add(new Setter { Property = Button.PaddingProperty, Value = new Thickness(0) });
            buttonStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Color.White });
            buttonStyle.Setters.Add(new Setter { Property = Button.FontProperty, Value = new FontTypeConverter().ConvertFromInvariantString(StringResources.Lookup(28233)) });
            var buttonResources = new ResourceDictionary();
            buttonResources.Add(buttonStyle);

            NavigationPage.SetHasNavigationBar(this, false);

            // Top bar
            bottomBar = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                BackgroundColor = barColor,
                Padding = new Thickness(4)
            };
            scoreSheetButton = new ImageButton
            {
                Source = LoadImage(StringResources.Lookup(28226)),
                BackgroundColor = Color.Transparent,
                HeightRequest = 40d
            };
            bottomBar.Children.Add(scoreSheetButton);
            statusLabel = new Label
            {
                Text = global::BullseyeMatch.Resources.GetTitle(),
                FontSize = ToFontSize(StringResources.Lookup(28366)),
                TextColor = Color.White,
                LineBreakMode = LineBreakMode.NoWrap,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = ToTextAlignment(StringResources.Lookup(28355))
            };
            bottomBar.Children.Add(statusLabel);
            modeButton = new ImageButton
            {
                Source = LoadImage(StringResources.Lookup(28357)),
                BackgroundColor = Color.Transparent,
                HeightRequest = 32d,
                Margin = new Thickness(4)
            };
            bottomBar.Children.Add(modeButton);
            entryMenuButton = new ImageButton
            {
                Source = LoadImage(StringResources.Lookup(28382)),
                BackgroundColor = Color.Transparent,
                HeightRequest = 32d,
                Margin = new Thickness(4)
            };
            bottomBar.Children.Add(entryMenuButton);
            settingsButton = new ImageButton
            {
                Source = LoadImage(StringResources.Lookup(28374)),
                BackgroundColor = Color.Transparent,
                HeightRequest = 32d,
                Margin = new Thickness(4)
            };
            bottomBar.Children.Add(settingsButton);

            // Play area
            answerGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Padding = new Thickness(4)
            };
            titleLabel = new Label
            {
                TextColor = Color.Transparent,
                Text = StringResources.Lookup(28328),
                LineBreakMode = LineBreakMode.NoWrap,
                FontSize = ToFontSize(StringResources.Lookup(28322)),
                FontAttributes = ToFontAttributes(StringResources.Lookup(28327)),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = ToTextAlignment(StringResources.Lookup(28346)),
                VerticalTextAlignment = ToTextAlignment(StringResources.Lookup(28346))
            };
            answerGrid.Children.Add(titleLabel);
            answerPanel = new SquareFrame
            {
                HasShadow = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            avatarFrame = new SquareFrame
            {
                HasShadow = false,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                BorderColor = barColor,
                BackgroundColor = barColor
            };
            answerPanel.Content = avatarFrame;
            answerGrid.Children.Add(answerPanel);
            headerLabel = new Label
            {
                TextColor = Color.White,
                LineBreakMode = LineBreakMode.NoWrap,
                FontAttributes = ToFontAttributes(StringResources.Lookup(28327)),
                HorizontalTextAlignment = ToTextAlignment(StringResources.Lookup(28346)),
                VerticalTextAlignment = ToTextAlignment(StringResources.Lookup(28346))
            };
            answerGrid.Children.Add(headerLabel);
            cardImage = new Image
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.AspectFit
            };
            answerGrid.Children.Add(cardImage);
            contentStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.End
            };
            badgeImage = new Image
            {
                Source = LoadImage(StringResources.Lookup(28339)),
                IsVisible = ToVisibility(StringResources.Lookup(28340)),
                HeightRequest = 28d,
                WidthRequest = 28d
            };
            contentStack.Children.Add(badgeImage);
            badgeLabel = new Label
            {
                TextColor = Color.White,
                FontAttributes = ToFontAttributes(StringResources.Lookup(28327)),
                HorizontalTextAlignment = ToTextAlignment(StringResources.Lookup(28346)),
                MaxLines = 2
            };
            contentStack.Children.Add(badgeLabel);
            answerGrid.Children.Add(contentStack);
            scoreLabel = new Label
            {
                TextColor = Color.White,
                FontAttributes = ToFontAttributes(StringResources.Lookup(28327)),
                FontSize = ToFontSize(StringResources.Lookup(28302)),
                Margin = new Thickness(4),
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start
            };
            answerGrid.Children.Add(scoreLabel);
            detailLabel = new Label
            {
                TextColor = Color.White,
                FontAttributes = ToFontAttributes(StringResources.Lookup(28327)),
                FontSize = ToFontSize(StringResources.Lookup(28302)),
                Margin = new Thickness(4),
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End
            };
            answerGrid.Children.Add(detailLabel);
            footerLabel = new Label
            {
                TextColor = Color.White,
                FontAttributes = ToFontAttributes(StringResources.Lookup(28327)),
                FontSize = ToFontSize(StringResources.Lookup(28302)),
                Margin = new Thickness(4),
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.End
            };
            answerGrid.Children.Add(footerLabel);
            detailStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(0),
                Padding = new Thickness(16, 8, 8, 16),
                Spacing = 12d
            };
            leftIcon = new Image
            {
                Source = LoadImage(StringResources.Lookup(28288)),
                IsVisible = ToVisibility(StringResources.Lookup(28340)),
                HeightRequest = 28d,
                WidthRequest = 28d
            };
            detailStack.Children.Add(leftIcon);
            iconImage = new Image
            {
                Source = LoadImage(StringResources.Lookup(28314)),
                IsVisible = ToVisibility(StringResources.Lookup(28340)),
                HeightRequest = 28d,
                WidthRequest = 28d
            };
            detailStack.Children.Add(iconImage);
            answerGrid.Children.Add(detailStack);

            // Bottom area
            actionStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.End,
                MinimumWidthRequest = 300d
            };
            var messageStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            messageLabel = new Label
            {
                TextColor = Color.White,
                FontSize = ToFontSize(Device.RuntimePlatform == Device.UWP ? StringResources.Lookup(28233) : StringResources.Lookup(28302)),
                FontAttributes = ToFontAttributes(StringResources.Lookup(28327)),
                Margin = new Thickness(8),
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = ToTextAlignment(StringResources.Lookup(28346))
            };
            messageStack.Children.Add(messageLabel);
            overlayStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(8)
            };
            hintLabel = new Label
            {
                Text = StringResources.Lookup(28306),
                TextColor = Color.DarkGray,
                VerticalTextAlignment = ToTextAlignment(StringResources.Lookup(28346))
            };
            overlayStack.Children.Add(hintLabel);
            contentScroll = new ScrollView
            {
                Orientation = ScrollOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = 276d,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Never
            };
            buttonStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                Spacing = 8d
            };
            buttonStack.Resources = buttonResources;
            for (int i = 0; i < 15; i++)
            {
                buttonStack.Children.Add(new Button());
            }
            contentScroll.Content = buttonStack;
            overlayStack.Children.Add(contentScroll);
            captionLabel = new Label
            {
                Text = StringResources.Lookup(28310),
                TextColor = Color.DarkGray,
                VerticalTextAlignment = ToTextAlignment(StringResources.Lookup(28346))
            };
            overlayStack.Children.Add(captionLabel);
            messageStack.Children.Add(overlayStack);
            actionStack.Children.Add(messageStack);
            var spacer = new BoxView
            {
                BackgroundColor = Color.Transparent,
                HeightRequest = 32d
            };
            actionStack.Children.Add(spacer);

            headerStack = new StackLayout();
            headerStack.Children.Add(bottomBar);
            headerStack.Children.Add(answerGrid);
            headerStack.Children.Add(actionStack);

            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            RegisterName(nameScope, StringResources.Lookup(27846), headerStack);
            RegisterName(nameScope, StringResources.Lookup(27871), bottomBar);
            RegisterName(nameScope, StringResources.Lookup(27863), scoreSheetButton);
            RegisterName(nameScope, StringResources.Lookup(27822), statusLabel);
            RegisterName(nameScope, StringResources.Lookup(27812), modeButton);
            RegisterName(nameScope, StringResources.Lookup(27826), entryMenuButton);
            RegisterName(nameScope, StringResources.Lookup(27791), settingsButton);
            RegisterName(nameScope, StringResources.Lookup(27782), answerGrid);
            RegisterName(nameScope, StringResources.Lookup(27794), titleLabel);
            RegisterName(nameScope, StringResources.Lookup(27797), answerPanel);
            RegisterName(nameScope, StringResources.Lookup(28002), avatarFrame);
            RegisterName(nameScope, StringResources.Lookup(28030), headerLabel);
            RegisterName(nameScope, StringResources.Lookup(27982), cardImage);
            RegisterName(nameScope, StringResources.Lookup(27994), contentStack);
            RegisterName(nameScope, StringResources.Lookup(27988), badgeImage);
            RegisterName(nameScope, StringResources.Lookup(27941), badgeLabel);
            RegisterName(nameScope, StringResources.Lookup(27952), scoreLabel);
            RegisterName(nameScope, StringResources.Lookup(27905), detailLabel);
            RegisterName(nameScope, StringResources.Lookup(27921), footerLabel);
            RegisterName(nameScope, StringResources.Lookup(28130), detailStack);
            RegisterName(nameScope, StringResources.Lookup(28156), leftIcon);
            RegisterName(nameScope, StringResources.Lookup(28110), iconImage);
            RegisterName(nameScope, StringResources.Lookup(28126), actionStack);
            RegisterName(nameScope, StringResources.Lookup(28072), messageLabel);
            RegisterName(nameScope, StringResources.Lookup(28090), overlayStack);
            RegisterName(nameScope, StringResources.Lookup(28084), hintLabel);
            RegisterName(nameScope, StringResources.Lookup(28033), contentScroll);
            RegisterName(nameScope, StringResources.Lookup(28061), buttonStack);
            RegisterName(nameScope, StringResources.Lookup(28264), captionLabel);

            Content = headerStack;
        }

        /// <summary>
        /// The XAML path: loads the page from its XAML and looks up each named element.
        /// </summary>
        private void InitializeControls()
        {
            // Each lookup after loading returns the element registered under that name, or null if
            // the markup defines none, so these names must match the ones registered by the code
            // path.
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(GamePage));
            headerStack = this.FindByName<StackLayout>(StringResources.Lookup(27846));
            bottomBar = this.FindByName<StackLayout>(StringResources.Lookup(27871));
            scoreSheetButton = this.FindByName<ImageButton>(StringResources.Lookup(27863));
            statusLabel = this.FindByName<Label>(StringResources.Lookup(27822));
            modeButton = this.FindByName<ImageButton>(StringResources.Lookup(27812));
            entryMenuButton = this.FindByName<ImageButton>(StringResources.Lookup(27826));
            settingsButton = this.FindByName<ImageButton>(StringResources.Lookup(27791));
            answerGrid = this.FindByName<Grid>(StringResources.Lookup(27782));
            titleLabel = this.FindByName<Label>(StringResources.Lookup(27794));
            answerPanel = this.FindByName<SquareFrame>(StringResources.Lookup(27797));
            avatarFrame = this.FindByName<SquareFrame>(StringResources.Lookup(28002));
            headerLabel = this.FindByName<Label>(StringResources.Lookup(28030));
            cardImage = this.FindByName<Image>(StringResources.Lookup(27982));
            contentStack = this.FindByName<StackLayout>(StringResources.Lookup(27994));
            badgeImage = this.FindByName<Image>(StringResources.Lookup(27988));
            badgeLabel = this.FindByName<Label>(StringResources.Lookup(27941));
            scoreLabel = this.FindByName<Label>(StringResources.Lookup(27952));
            detailLabel = this.FindByName<Label>(StringResources.Lookup(27905));
            footerLabel = this.FindByName<Label>(StringResources.Lookup(27921));
            detailStack = this.FindByName<StackLayout>(StringResources.Lookup(28130));
            leftIcon = this.FindByName<Image>(StringResources.Lookup(28156));
            iconImage = this.FindByName<Image>(StringResources.Lookup(28110));
            actionStack = this.FindByName<StackLayout>(StringResources.Lookup(28126));
            messageLabel = this.FindByName<Label>(StringResources.Lookup(28072));
            overlayStack = this.FindByName<StackLayout>(StringResources.Lookup(28090));
            hintLabel = this.FindByName<Label>(StringResources.Lookup(28084));
            contentScroll = this.FindByName<ScrollView>(StringResources.Lookup(28033));
            buttonStack = this.FindByName<StackLayout>(StringResources.Lookup(28061));
            captionLabel = this.FindByName<Label>(StringResources.Lookup(28264));
        }

        /// <summary>
        /// Registering lets FindByName reach the element. The name becomes its StyleId only when
        /// none was set, so an existing StyleId is kept.
        /// </summary>
        private static void RegisterName(INameScope nameScope, string name, Element element)
        {
            nameScope.RegisterName(name, element);
            if (element.StyleId == null)
            {
                element.StyleId = name;
            }
        }

        /// <summary>
        /// The image is produced through the ImageSourceExtension markup extension with no service
        /// provider, as XAML would do for a resource name.
        /// </summary>
        private static ImageSource LoadImage(string resourceName)
        {
            IMarkupExtension extension = new ImageSourceExtension { ResourceName = resourceName };
            return (ImageSource)extension.ProvideValue(null);
        }

        /// <summary>
        /// These helpers parse invariant strings the way XAML attributes are parsed, creating a new
        /// converter per call and casting its result to the target type.
        /// </summary>
        private static double ToFontSize(string value)
        {
            return (double)new FontSizeConverter().ConvertFromInvariantString(value);
        }

        private static FontAttributes ToFontAttributes(string value)
        {
            return (FontAttributes)new FontAttributesConverter().ConvertFromInvariantString(value);
        }

        private static TextAlignment ToTextAlignment(string value)
        {
            return (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString(value);
        }

        /// <summary>
        /// VisibilityConverter turns the string into the bool that IsVisible takes.
        /// </summary>
        private static bool ToVisibility(string value)
        {
            return (bool)new VisualElement.VisibilityConverter().ConvertFromInvariantString(value);
        }
    }
}

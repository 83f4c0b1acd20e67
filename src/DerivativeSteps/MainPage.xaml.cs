/*
 * Main calculator screen, built in code: two entries, a button, a WebView and two banner ads, with
 * a help page shown at startup. LoadHelp writes the help HTML to help.html through ISaveAndLoad
 * and then reads it back into the WebView. On a click, the expression and the variable are joined
 * as "expression,variable" and passed to Diffprog.diffSteps. Its difflatex output is wrapped in
 * display-math delimiters and an HTML shell, then written to answer.html. DiffResultPage is pushed
 * only after that write is awaited, and it reads the same file, so the save has to finish first.
 */
using System;
using Symbolism;
using Latex;
using SLDiffLib;
using Xamarin.Forms;
using Xamarin.Admob.Abstractions;



namespace DerivativeSteps
{
    public partial class MainPage : ContentPage
    {
        Xam.FormsPlugin.Abstractions.AdMobView topAd;
        Xam.FormsPlugin.Abstractions.AdMobView bottomAd;
        /// <summary>
        /// These are static, so the last expression and variable entered are shared by every
        /// MainPage instance; each click overwrites them.
        /// </summary>
        static string expression;
        static string wrt;
        Entry exprEntry;
        WebView browser;
        LatexMain latexMain;
        Entry wrtEntry;
        Diffprog dexpr;

        /// <summary>
        /// Page shell for answers. It loads MathJax from a remote script, and timeinfo hides the
        /// element with id "message" 7000 ms after load; that element is the notice in htmlend, so
        /// each shell here is closed with htmlend.
        /// </summary>
        string htmlhead =
            "<!-- saved from url=(0014)about:internet -->  <!DOCTYPE html> <HTML><HEAD>  <STYLE TYPE=\"text/css\">.math</STYLE> " +
            "<SCRIPT SRC=\"http://cdn.mathjax.org/mathjax/latest/MathJax.js?config=TeX-AMS-MML_SVG\"></SCRIPT>  " +
            "<script> function timeinfo() { document.getElementById(\"message\").style.visibility='hidden';   }  </script>    " +
            "<script mathjax.hub.config({ jax [\"input />TeX\",\"output/HTML-CSS\"], displayAlign: \"left\"  });</script> </HEAD>" +
            "<BODY  onload=\"setTimeout(timeinfo, 7000)\">" +
            "<div id = 'mathspace'><font size=3/>";

        /// <summary>
        /// Same shell as htmlhead, except MathJax is loaded by a relative path with the
        /// HTML-or-MathML config; OnButtonClicked picks it for long answers.
        /// </summary>
        string htmlhead_lib =
            "<!-- saved from url=(0014)about:internet -->  <!DOCTYPE html> <HTML><HEAD>  <STYLE TYPE=\"text/css\">.math</STYLE> " +
            "<SCRIPT SRC=\"MathJax.js?config=TeX-AMS-MML_HTMLorMML\"></SCRIPT>  " +
            "<script> function timeinfo() { document.getElementById(\"message\").style.visibility='hidden';   }  </script>    " +
            "<script mathjax.hub.config({ jax [\"input />TeX\",\"output/HTML-CSS\"], displayAlign: \"left\"  });</script> </HEAD>" +
            "<BODY  onload=\"setTimeout(timeinfo, 7000)\">" +
            "<div id = 'mathspace'><font size=3/>";

        /// <summary>
        /// Shell for the help page: same timer and mathspace div, but no MathJax script, since the
        /// help text contains no TeX delimiters.
        /// </summary>
        string htmlhead_help =
            "<!-- saved from url=(0014)about:internet -->  <!DOCTYPE html> <HTML><HEAD>  <STYLE TYPE=\"text/css\">.math</STYLE> " +
            "<script> function timeinfo() { document.getElementById(\"message\").style.visibility='hidden';   }  </script>    " +
            "<script mathjax.hub.config({ jax [\"input />TeX\",\"output/HTML-CSS\"], displayAlign: \"left\"  });</script> </HEAD>" +
            "<BODY  onload=\"setTimeout(timeinfo, 7000)\">" +
            "<div id = 'mathspace'><font size=3/>";

        /// <summary>
        /// Closes the mathspace div that each header opens, then adds the "message" notice that
        /// timeinfo hides.
        /// </summary>
        string htmlend = "</div>" +
                         "<div id=\"message\"> Type setting of text could take about 5-10 seconds<font size=6> </font></div>" +
                         "</body> </html>";

        /// <summary>
        /// The examples use the form "expression WRT variable", which the two entries supply and
        /// OnButtonClicked joins with a comma.
        /// </summary>
        string help =
            "<font size=4><b>Instructions=></b>  This app provides a user with step-by-step differentiation of any expression, " +
            "including trignometric, logarithmic and exponential functions. " +
            "<br><b>Syntax:<br><font color='red'> First entry:</font></b>" +
            "Mention the expression to be differentiated <br><b><font color='red'>Second entry:</font></b>variable with respect" +
            " to which it needs to be differentiated, i.e. Expression,variable. \n" +
            "\nSome simple examples, <br>sin(x)-x WRT x<br>coth(s1)+E^log(s1) WRT S1 <br>acosec(h)*asec(h)^-1 WRT h <br>\n " +
            "Notation for trignometric functions are : <br><b><font color='blue'> sin, cos, tan, cosec, sec, cot, <br>" +
            "asin, acos, atan, acosec, asec, acot, <br>sinh, cosh, tanh, cosech, sech, coth, <br>asinh, acosh," +
            " atanh, acosech, asech, acoth </font></b><br>" +
            "<b> log(x,a) </b> types of expressions are supported to let user mention base of log also, " +
            "<br><b><font color='red'>Exponential is referred as 'E'</font></b>, <br>" +
            "In case someone finds wrong answer or has suggestion please share " +
            "it as feedback in comments on store. Bugs will be fixed.\n If you like it, share it with people you know" +
            " might use it !!";


        /// <summary>
        /// LoadHelp starts before StackLayoutCode creates browser. LoadHelp touches browser only
        /// after its two awaits.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();
            LoadHelp();
            StackLayoutCode();
        }

        /// <summary>
        /// The help is round-tripped through help.html rather than assigned directly. Because this
        /// is async void, the constructor does not wait for it.
        /// </summary>
        async void LoadHelp()
        {
            ISaveAndLoad fileService = DependencyService.Get<ISaveAndLoad>();
            await fileService.SaveTextAsync("help.html", htmlhead_help + help + htmlend);
            browser.Source = new HtmlWebViewSource { Html = await fileService.LoadTextAsync("help.html") };

        }

        /// <summary>
        /// Builds the whole view and stores the entries and browser in fields, which
        /// OnButtonClicked and LoadHelp later read.
        /// </summary>
        public void StackLayoutCode()
        {
            latexMain = new LatexMain();
            StackLayout stackLay = new StackLayout();
            Title = "Calculus Step-by-Step";
            BackgroundColor = Color.White;
            topAd = new Xam.FormsPlugin.Abstractions.AdMobView(){AdUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/TOP_BANNER_ID"};
            bottomAd = new Xam.FormsPlugin.Abstractions.AdMobView(){AdUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/BOTTOM_BANNER_ID"};
            // Prefilled with a sample problem, so pressing the button right away differentiates
            // cot(E^(x/3)) with respect to x.
            exprEntry = new Entry
            {
                Placeholder = "Problem expression",
                Text = "cot(E^(x/3))",
                HorizontalTextAlignment = TextAlignment.Center

            };
            wrtEntry = new Entry
            {
                Placeholder = "variable(with respect to)",
                Text = "x",
                HorizontalTextAlignment = TextAlignment.Center
            };

            var button = new Button
            {
                Text = "Differentiate",
                FontSize = 25,
                TextColor = Color.DarkRed,
                FontAttributes = FontAttributes.Bold,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };


            button.Clicked += OnButtonClicked;

            // An empty Source until LoadHelp replaces it with the help page.
            browser = new WebView
            {
                Source = "",
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand

            };

            // Children stack from top to bottom in add order. browser is set to FillAndExpand, so
            // it takes the height the entries, button and banners leave.
            stackLay.Children.Add(exprEntry);
            stackLay.Children.Add(wrtEntry);
            stackLay.Children.Add(button);
            stackLay.Children.Add(topAd);
            stackLay.Children.Add(browser);
            stackLay.Children.Add(bottomAd);
            Content = stackLay;
        }

        /// <summary>
        /// Runs on every tap. It writes answer.html and only then navigates, so DiffResultPage
        /// never reads a file from a previous tap that is still being written.
        /// </summary>
        async void OnButtonClicked(object sender, EventArgs e)
        {
            ISaveAndLoad fileService = DependencyService.Get<ISaveAndLoad>();
            var admob = DependencyService.Get<IAdmobInterstitial>();
            // The interstitial is requested before the empty check, so a tap with no expression
            // still shows an ad.
            admob.Show("ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_ID");
            expression = exprEntry.Text.ToString();
            // Only an empty expression stops here. wrt is not checked, so an empty variable still
            // sends "expression," to diffSteps.
            if (expression.Equals(""))
            {
                return;
            }
            else
            {
                dexpr = new Diffprog();
                wrt = wrtEntry.Text.ToString();
                // The comma-joined string is the single input diffSteps takes; its result is read
                // back from dexpr.difflatex.
                dexpr.diffSteps(expression + "," + wrt);
                // The length of the LaTeX decides the header: 5277 characters uses htmlhead, and
                // 5278 or more uses htmlhead_lib. Either way the LaTeX sits between \[ and \] as
                // display math.
                if (dexpr.difflatex.Length <= 5277)
                {
                    await fileService.SaveTextAsync("answer.html", htmlhead + "\\["
                                                                   + dexpr.difflatex + "\\]" + htmlend);
                }
                else
                {
                    await fileService.SaveTextAsync("answer.html", htmlhead_lib + "\\["
                                                                   + dexpr.difflatex + "\\]" + htmlend);
                }

                // The new page reads answer.html when it is built, so this has to come after the
                // awaited save above.
                await Navigation.PushAsync(new DiffResultPage());
            }
        }
    }
}

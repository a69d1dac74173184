using System;
using System.Windows.Forms;

namespace FlashWrapper
{
    public partial class FlashWindow : Form
    {
        private const string REDIRECT_URL = "https://www.r2games.com/play/?ac=toGame&game=10";
        private const string GAME_URL = "https://r2cdn-encs.r2games.com/bin/WebLaucher.swf";

        public string Auth { get; set; }
        public string ServerID { get; set; }

        // sometimes loading cookie too earlier on when webbroswer is load, cause unable direct to game,
        bool CookieSet = false;

        /// <summary>
        /// Auth is a cookie string and ServerID goes into the redirect query. Both are used as
        /// given, with no checks.
        /// </summary>
        public FlashWindow(string _Auth, string _ServerID)
        {
            this.Auth = _Auth;
            this.ServerID = _ServerID;
            InitializeComponent();
            Browser.ScriptErrorsSuppressed = true;
        }

        private void FlashWindow_Load(object sender, EventArgs e)
        {
            // pass these handle out so main app can trace
            Console.WriteLine($"init_{this.Handle}_{FlashContent.Handle}");
            // Subscribing after Navigate still works because DocumentCompleted is raised later
            // through the message loop, not during this call.
            Browser.Navigate($"{REDIRECT_URL}&server={ServerID}");
            Browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(Procced_To_Game);
        }

        private void Procced_To_Game(object sender, EventArgs e)
        {
            try
            {
                //if it befound the at game host, start the flash player to play the game.
                if (Browser.Url.ToString().Contains("https://r2cdn-encs.r2games.com"))
                {
                    // Unhook first so the navigation to about:blank below does not fire this
                    // handler again on a disposed browser.
                    Browser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(Procced_To_Game);
                    //get the flashvars
                    string flashvar = Browser.Document.InvokeScript("eval", new Object[] { "document.getElementById('customRightClick').getAttribute('flashvars')" }) as string;
                    // Without flashvars the movie cannot be launched, so this is thrown to the
                    // catch, which shows the message and exits with code 1.
                    if (string.IsNullOrEmpty(flashvar)) throw new Exception("Failed to get flash vars");
                    Browser.Navigate("about:blank");
                    Browser.Dispose();
                    FlashContent.Movie = $"{GAME_URL}?{flashvar}";
                    FlashContent.Quality = 0;
                    FlashContent.Quality2 = "Low";
                    FlashContent.Play();
                    Console.WriteLine("close listener");
                    return;
                }
                else if (CookieSet && Browser.Url.ToString().Contains(REDIRECT_URL))
                {
                    //wait for the page load done
                    // disable alert and confirm from javascript from raise up error
                    int _count = 0;
                    HtmlElement head = Browser.Document.GetElementsByTagName("head")[0];
                    HtmlElement scriptEl = Browser.Document.CreateElement("script");
                    scriptEl.SetAttribute("type", "text/javascript");
                    // Empty alert and confirm stop page dialogs from blocking the hidden browser
                    // during the redirect.
                    string _scripts = @"window.alert = function () { }; window.confirm=function () { }; ";
                    scriptEl.SetAttribute("text", _scripts);
                    head.AppendChild(scriptEl);

                    // Polls up to 31 times at 100 ms, about 3.1 seconds, for the URL to reach the
                    // game host. DoEvents lets the browser go on loading while this loop waits; if
                    // the game page completes meanwhile, the browser is already disposed.
                    while (!Browser.IsDisposed && !Browser.Url.ToString().Contains("https://r2cdn-encs.r2games.com") && _count <= 30)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                        _count += 1;
                    }

                    // maintenance also got this wrapper so redirect to game , it will show login page with error or maintenance notice
                    if (!Browser.IsDisposed && !Browser.Url.ToString().Contains("https://r2cdn-encs.r2games.com"))
                    {
                        Browser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(Procced_To_Game);
                        Console.WriteLine("server down_Unable load to game, probabilty server down or maintenance on going");
                        Console.WriteLine("close listener");
                        return;
                    }
                }

                // set cookie for authentication and back to game page
                // sometimes loading cookie too earlier on when webbroswer is load, cause unable direct to game,
                if (!CookieSet)
                {
                    // The cookie is set only after the first page has loaded, then the redirect is
                    // reloaded so the request carries it. The redirect wait above runs only after
                    // that. CookieSet makes this happen once, so later loads do not loop back.
                    Browser.Document.Cookie = Auth;
                    Browser.Navigate($"{REDIRECT_URL}&server={ServerID}");
                    CookieSet = true;
                }
            }
            catch (Exception _e)
            {
                MessageBox.Show(_e.Message);
                Environment.Exit(1);
            }
        }

        private void FlashWindow_Shown(object sender, EventArgs e)
        {
            // Keeps the borderless window behind other windows when it first appears.
            this.SendToBack();
        }
    }
}

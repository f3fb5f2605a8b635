/*
 * Runs an MDI main window that does several jobs: it checks a licence through a web service, fills
 * icon and logo settings after a splash dialog, opens child windows from type names by reflection,
 * and shows a clock, progress and server latency in the bottom tool strip. Only one instance may
 * exist, because the protected constructor throws once Current is set; the static Application and
 * Current are then shared by the static child-form factories. Menu clicks go from child_OnClick
 * through LoadType, GetForm and ShowNewForm, which file each child under handlerKey so that a
 * second click reactivates it. Background work runs through PerformBackgroundOperation, whose
 * tracked workers schedule a delayed clean-up that hides the progress items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zenveza.Base.Business;
using Zenveza.Global.Common;
using Zenveza.Global.Utils;
using System.IO;
using Zenveza.Base.Properties;
using Zenveza.Global.Structures;
using Zenveza.Global.Data.Db;
using System.ComponentModel;
using System.Threading;
using System.Reflection;
using Zenveza.Base.org.dyndns.fensavia;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using ErrorEventHandler = Zenveza.Global.Data.Db.ErrorEventHandler;

namespace Zenveza.Base.Application.UI.Windows.Forms
{
    public partial class FOMainForm : Form
    {
        #region Enums

        /// <summary>
        /// The numeric values 0 to 3 are matched against the int that the licence service returns,
        /// so the order of members must not change.
        /// </summary>
        enum LicenseStatus
        {
            PaidInFull,
            PartiallyPaid,
            PaymentOverdue,
            Blocked
        }

        #endregion

        #region Constant Values

        /// <summary>
        /// In the Win32 AttachConsole call, -1 means the console of the parent process.
        /// </summary>
        private const int ATTACH_PARENT_PROCESS = -1; // Use this to allow output of the console into parent process (calling process)
        #endregion

        #region Imports
        /// <summary>
        /// The return value is ignored, so when the process was not started from a console the call
        /// fails silently and Console output goes nowhere.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern bool AttachConsole(int dwProcessId);

        #endregion

        #region Events

        /// <summary>
        /// This event is declared here, but no method shown here raises it.
        /// </summary>
        public event EventHandler UserDialogRequested;

        /// <summary>
        /// When this event has any subscriber, it takes over every database error from DbConnector,
        /// and the built-in dialog in DbConnector_Error is not shown.
        /// </summary>
        public event ErrorEventHandler DataBaseError;
        #endregion

        #region locals

        /// <summary>
        /// The constructor calls this before InitializeComponent, so Console.WriteLine output such
        /// as tip_Popup's can reach the launching console.
        /// </summary>
        internal static void AttachConsoleForCommandLineMode()
        {
            AttachConsole(ATTACH_PARENT_PROCESS); // Use this to allow output of the console into parent process (calling process)
        }

        /// <summary>
        /// Open MDI children, keyed by the handler string that opened them. Entries for disposed
        /// forms stay here until child_OnClick meets them again and removes them.
        /// </summary>
        protected readonly Dictionary<string, Form> children = new Dictionary<string, Form>();

        /// <summary>
        /// This doubles as an "exit now" flag. It is set by a blocked licence, by OnLoad when no
        /// user is present, and by a confirmed close. OnShown exits the program when it is set, and
        /// OnClosing lets the close go through.
        /// </summary>
        private bool _invalidLicense = false;

        /// <summary>
        /// Only the constructors that take a user set this to true, which makes OnLoad require a
        /// non-null LoggedUser.
        /// </summary>
        private readonly bool validateUser = false;

        private readonly FO_User loggedUser;

        /// <summary>
        /// Workers started with internal completion tracking. WorkCompleteCleanUpBkgOp prunes the
        /// idle ones and hides the progress items once the list is empty.
        /// </summary>
        private readonly List<BackgroundWorker> workers = new List<BackgroundWorker>();

        /// <summary>
        /// This is static so that the static GetForm overloads can pass it to child-form
        /// constructors. Each public constructor overwrites it.
        /// </summary>
        private static FO_Application application;


        /// <summary>
        /// This stays null until DoSplash runs, which happens only in the (app, user) constructor.
        /// </summary>
        IEnumerable<FO_ApplicationConfiguration> _list = null;

        /// <summary>
        /// Set at the end of the protected constructor and never cleared here, so a second
        /// FOMainForm cannot be created even after the first is disposed.
        /// </summary>
        private static FOMainForm _singleton = null;

        /// <summary>
        /// ShowNewForm uses this as the key for the next child. child_OnClick sets it just before
        /// calling ShowNewForm.
        /// </summary>
        protected string handlerKey;

        /// <summary>
        /// The icon and logo fields are filled by name in DoSplash. Each one stays null when its
        /// configuration row is missing.
        /// </summary>
        private FO_ApplicationConfiguration _exitIcon;
        private FO_ApplicationConfiguration _addIcon;
        private FO_ApplicationConfiguration _openIcon;
        private FO_ApplicationConfiguration _deleteIcon;
        private FO_ApplicationConfiguration _backIcon;
        private FO_ApplicationConfiguration _copyIcon;
        private FO_ApplicationConfiguration _saveIcon;
        private FO_ApplicationConfiguration _runningOpIcon;
        private FO_ApplicationConfiguration _refreshIcon;
        private FO_ApplicationConfiguration _clockIcon;
        private FO_ApplicationConfiguration _selectIcon;
        private FO_ApplicationConfiguration _helpIcon;
        private FO_ApplicationConfiguration _logoImage;
        private FO_ApplicationConfiguration _logoIcon;
        #endregion        

        #region Constructors
        /// <summary>
        /// Default Constructor - Required to disable in designer, since it is a "singleton"
        /// </summary>
        protected FOMainForm()
        {
            // This guard is the only thing that enforces the singleton. It runs before
            // InitializeComponent, so a refused second instance creates no controls.
            if (Current != null)
                throw new NotSupportedException("FOMainForm must run as a singleton");

            FOMainForm.AttachConsoleForCommandLineMode();
            this.InitializeComponent();
            // DbConnector.Error is static, so this subscription keeps the form reachable for as
            // long as that event lives.
            DbConnector.Error += new ErrorEventHandler(DbConnector_Error);

            // Current becomes non-null only after InitializeComponent succeeds.
            _singleton = this;
        }

        private void DbConnector_Error(object sender, EventArgs e, Exception ex, string treatedMessage)
        {
            // Forwarding to subscribers replaces the default dialog; it is never shown as well.
            if (DataBaseError != null)
            {
                DataBaseError(sender, e, ex, treatedMessage);
            }
            else
            {
                // The technical details are appended only when the sender is a DbConnector. Any
                // other sender gets the treated message alone.
                DbConnector connector = sender as DbConnector;

                string message = treatedMessage;

                if (connector != null)
                {
                    message += Environment.NewLine + Environment.NewLine + "\tDados técnicos do erro:" +
                    "\r\n\t\tErro em operação de dados no objecto [" + connector.FullName + "]\r\n";

                    // The command type is the first space-separated word of the last statement, so
                    // "UPDATE t SET a=1" gives "UPDATE". When there is no statement, the field is
                    // empty.
                    message += "\t\t\tTipo de Comando: " + (connector.LastStatement != null ? connector.LastStatement.Split(' ')[0] : "") + "\r\n";
                    message += "\t\t\tInfo Comando: " + connector.LastCommandInformation;
                }

                ExceptionDialogForm.ShowDialog("Erro de Base de Dados", message, ex);
 
            }
        }
        #endregion

        #region generic methods

        #region User Interface Helper Methods
        /// <summary>
        /// This and the next two overloads fill in defaults. The location defaults to
        /// parent.Location and the timeout to 20000 ms. ToolTip.Show treats x and y as relative to
        /// the parent control, so the default places the tip at an offset equal to the parent's
        /// position in its container.
        /// </summary>
        protected void DisplayToolTipMessage(ToolTip tip, string message, Control parent)
        {
            DisplayToolTipMessage(tip, message, parent, parent.Location);
        }

        protected void DisplayToolTipMessage(ToolTip tip, string message, Control parent, System.Drawing.Point location)
        {
            DisplayToolTipMessage(tip, message, parent, location.X, location.Y);
        }

        protected void DisplayToolTipMessage(ToolTip tip, string message, Control parent, int x, int y)
        {
            DisplayToolTipMessage(tip, message, parent, x, y, 20000);
        }

        protected void DisplayToolTipMessage(ToolTip tip, string message, Control parent, int x, int y, int timeOut)
        {
            // InitialDelay is zeroed only around Show so that the tip appears at once, and then it
            // is restored. That keeps hover tool tips on the same ToolTip at their configured
            // delay.
            int initialDelay = tip.InitialDelay;
            tip.InitialDelay = 0;
            tip.Show(message, parent, x, y, timeOut);
            tip.InitialDelay = initialDelay;
        }

        /// <summary>
        /// These overloads use the same defaults as DisplayToolTipMessage; the final overload also
        /// hooks tip_Popup.
        /// </summary>
        protected void DisplayToolTipError(ToolTip tip, string message, Control parent)
        {
            DisplayToolTipError(tip, message, parent, parent.Location);
        }

        protected void DisplayToolTipError(ToolTip tip, string message, Control parent, System.Drawing.Point location)
        {
            DisplayToolTipError(tip, message, parent, location.X, location.Y);
        }

        protected void DisplayToolTipError(ToolTip tip, string message, Control parent, int x, int y)
        {
            DisplayToolTipError(tip, message, parent, x, y, 20000);
        }

        protected void DisplayToolTipError(ToolTip tip, string message, Control parent, int x, int y, int timeOut)
        {
            int initialDelay = tip.InitialDelay;

            // Removing the handler before adding it keeps exactly one tip_Popup subscription per
            // ToolTip, however many errors are shown.
            tip.Popup -= new PopupEventHandler(tip_Popup);
            tip.Popup += new PopupEventHandler(tip_Popup);
            
            tip.InitialDelay = 0;
            tip.Show(message, parent, x, y, timeOut);
            tip.InitialDelay = initialDelay;
        }

        void tip_Popup(object sender, PopupEventArgs e)
        {
            // The output can appear only through the console attached in the constructor.
            Console.WriteLine(e);
        }

        /// <summary>
        /// This runs on its own thread, which the (app, user) constructor starts and joins. The
        /// modal splash therefore blocks construction until it closes.
        /// </summary>
        private void DoSplash()
        {
            var form = new SplashScreen(Application, LoggedUser, this);

            form.ShowDialog();
            // The configuration list is read only after the splash dialog closes.
            _list = Application.GetFO_ApplicationConfigurationIdApplication();

            // Each lookup takes the first row with a matching ItemName. If the list is null,
            // FirstOrDefault throws.
            _exitIcon = this.ConfigurationList.FirstOrDefault(item => item.ItemName == "ExitIcon");
            _addIcon = this.ConfigurationList.FirstOrDefault(item => item.ItemName == "AddIcon");
            _openIcon = this.ConfigurationList.FirstOrDefault(item => item.ItemName == "OpenIcon");
            _deleteIcon = this.ConfigurationList.FirstOrDefault(item => item.ItemName == "DeleteIcon");
            _backIcon = this.ConfigurationList.FirstOrDefault(item => item.ItemName == "BackIcon");
            _copyIcon = this.ConfigurationList.FirstOrDefault(item => item.ItemName == "CopyIcon");
            _saveIcon = this.ConfigurationList.FirstOrDefault(item => item.ItemName == "SaveIcon");
            _runningOpIcon = this.ConfigurationList.FirstOrDefault(item => item.ItemName == "RunningOpIcon");
            _refreshIcon = this.ConfigurationList.FirstOrDefault(item => item.ItemName == "RefreshIcon");
            _clockIcon = this.ConfigurationList.FirstOrDefault(item => item.ItemName == "ClockIcon");
            _selectIcon = this.ConfigurationList.FirstOrDefault(item => item.ItemName == "SelectIcon");
            _helpIcon = this.ConfigurationList.FirstOrDefault(item => item.ItemName == "HelpIcon");
            _logoImage = this.ConfigurationList.FirstOrDefault(item => item.ItemName == "LogoImage");
            _logoIcon = this.ConfigurationList.FirstOrDefault(item => item.ItemName == "LogoIcon");


            // Icons whose configuration is missing or has no binary leave the labels' designer
            // images unchanged.
            LoadImage(this.currentTimeLabel, this.ClockIcon);
            LoadImage(this.operationToolStripLabel, this.RunningOpIcon);
            LoadImage(this.versionInfoToolStripLabel, this.HelpIcon);
        }
        #endregion
        #region Class Set Methods

        /// <summary>
        /// The MemoryStream is deliberately not disposed, because Image.FromStream needs its stream
        /// to stay open for the life of the image.
        /// </summary>
        public static void LoadImage(ToolStripLabel control, FO_ApplicationConfiguration configuration)
        {
            if (configuration != null && configuration.ItemBinary != null)
                control.Image = Image.FromStream(new MemoryStream(configuration.ItemBinary));
        }

        #region Get Form Methods
        /// <summary>
        /// Instantiates the Working Area child FORM of /typeOfForm/ type
        /// </summary>
        /// <param name="typeOfForm">To be used in the instantiation of a child form  to be displayed within the Working Area. Type must be a valid form Type.</param>
        /// <returns>The new instance of the child form or null in case a valid form type constructor cannot be found</returns>
        private static Form GetForm(Type typeOfForm)
        {
            // The type check comes before any constructor lookup, so a non-Form type fails fast
            // even if it has matching constructors.
            if (!typeof(Form).IsAssignableFrom(typeOfForm))
                throw new NotSupportedException("Type [" + typeOfForm + "] is not a valid Form object.");

            // A constructor taking FO_Application is preferred. Only when none exists is a
            // parameterless constructor looked for.
            var constructor = typeOfForm.GetConstructor(new Type[] { typeof(FO_Application) });

            object result = null;

            // Exceptions from the FO_Application constructor are not caught here. Reflection wraps
            // them in TargetInvocationException and passes them to the caller.
            if (constructor != null)
            {
                constructor = typeOfForm.GetConstructor(new Type[] { typeof(FO_Application) });
                if (constructor != null)
                    result = constructor.Invoke(new object[] { Application });
            }
            else
            {
                // When there is no parameterless constructor either, constructor stays null and
                // the check after this block throws.
                constructor = typeOfForm.GetConstructor(Type.EmptyTypes);
                if (constructor == null)
                {
                    constructor = typeOfForm.GetConstructor(Type.EmptyTypes);
                    if (constructor != null)
                        result = constructor.Invoke(new object[] { });
                }
                else
                {
                    // A failure inside the parameterless constructor is swallowed. result then
                    // stays null, and the method returns null instead of throwing.
                    try
                    {
                        result = constructor.Invoke(new object[] { });
                    }
                    catch (Exception)
                    {
                        //no implementation needed
                    }
                }
            }

            // This is reached with a null constructor only when neither constructor signature
            // exists.
            if (constructor == null)
                throw new NotSupportedException("Type [" + typeOfForm + "] doesnt have a valid Default Initializer (either default constructor or constructor with a FO_Application)");

            // Callers such as ShowNewForm treat a null result as "show nothing".
            if (result == null)
                return null;

            if (!typeof(Form).IsAssignableFrom(result.GetType()))
                throw new NotSupportedException("Type [" + result.GetType() + "] resulting from the Default Initializer is not a valid Form object.");

            return result as Form;
        }

        /// <summary>
        /// Instantiates the Working Area child FORM of /typeOfForm/ type using the reference to Type value found in /formConfig/ if this value is a valid type - If the configuration doesnt exist or if the type doesnt resolve to a valid Form,
        /// the method will use the parameter /defaultForm/ to get a new instance of the Working Area child form. If this last parameter is also null, it will return a null instance.
        /// </summary>
        /// <param name="formConfig">Form Configuration for the requested Working Area child FORM instance</param>
        /// <param name="defaultForm">The default Form to be returned in case a valid Working Area child FORM instance cannot be returned.</param>
        /// <returns>The referenced /formConfig/ type or /defaultForm/ instance or null in case none of the parameters is valid</returns>
        public static Form GetForm(FO_ApplicationConfiguration formConfig, Form defaultForm)
        {
            // A null configuration gives defaultForm at once. Otherwise ItemValue is used as a
            // type name.
            return formConfig == null ? defaultForm : GetForm(formConfig.ItemValue, defaultForm);
        }

        /// <summary>
        /// Instantiates the Working Area child FORM of /typeOfForm/ type using the string name to the respective type - If the configuration doesnt exist or if the type doesnt resolve to a valid Form,
        /// the method will use the parameter /defaultForm/ to get a new instance of the Working Area child form. If this last parameter is also null, it will return a null instance.
        /// </summary>
        /// <param name="formName">String Name of the requested Working Area child FORM type (with current or any possible "using" statements)</param>
        /// <param name="defaultForm">The default Form to be returned in case a valid Working Area child FORM instance cannot be returned.</param>
        /// <returns>The Working Area child FORM instance of the respective /formName/ type or /defaultForm/ instance or null in case none of the parameters is valid</returns>
        public static Form GetForm(string formName, Form defaultForm)
        {
            // The name is resolved through LoadType, so it must be a full name. A plain class name
            // without its namespace does not match.
            Type type = FOMainForm.LoadType(formName);

            // defaultForm is returned only when the name does not resolve. A resolved type that
            // fails to construct can still return null or throw.
            return type == null ? defaultForm : GetForm(type);
        }
        #endregion
        #endregion
        #endregion

        #region Methods, Overrides and Event handling for the Form

        /// <summary>
        /// This constructor takes no user, so OnLoad does not check for one. It also skips the
        /// splash, so ConfigurationList and the icon properties stay null.
        /// </summary>
        public FOMainForm(string applicationName)
            : this()
        {
            validateUser = false;

            // Application is read back through the static property on the next line, so this
            // assignment must come first.
            application = FO_Application.GetApplicationId(applicationName);

            this.Text = Application.AppDescription;
            try
            {
                LicenseManagementService service = new LicenseManagementService();

                // The cast to LicenseStatus accepts any int. Values 2 and 3 block the program; 0,
                // 1 and any other number let it continue.
                int licenseStatus = service.ValidateLicense(application.AppName);

                switch ((LicenseStatus)licenseStatus)
                {
                    case LicenseStatus.PaymentOverdue:
                    // return leaves the constructor early. Any later setup is skipped, and OnShown
                    // exits the program.
                    case LicenseStatus.Blocked:
                        Utilities.Warning("A aplicação encontra-se bloqueada, por favor contacte os nossos serviços técnicos.");
                        _invalidLicense = true;
                        return;
                    default:
                        break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// This is the only constructor that shows the splash and loads configuration icons, and
        /// the only one that writes the user into the status label.
        /// </summary>
        public FOMainForm(FO_Application app, FO_User user)
            : this()
        {
            Utilities.TimeOperation("MainForm::ctor(app, user)", "Start");

            application = app;

            loggedUser = user;

            // The label text is the configured "LoggedInAs" prefix, or the default, followed by
            // first name, last name and username passed through SquareBracket.
            toolStripStatusLabel1.Text = Utilities.ReadConfigValue("LoggedInAs", "Logado como: ") + Utilities.SquareBracket(user.FirstName + " " + user.LastName + "/" + user.Username);

            validateUser = true;

            this.Text = app.AppDescription;

            try
            {
                LicenseManagementService service = new LicenseManagementService();

                int licenseStatus = service.ValidateLicense(application.AppName);

                switch ((LicenseStatus)licenseStatus)
                {
                    case LicenseStatus.PaymentOverdue:
                    case LicenseStatus.Blocked:
                        Utilities.Warning("A aplicação encontra-se bloqueada, por favor contacte os nossos serviços técnicos.");
                        _invalidLicense = true;
                        // On a blocked licence this return also skips the splash thread, so the
                        // icon fields stay null.
                        return;
                    default:
                        break;
                }
            }
            catch (Exception) { }

            Utilities.TimeOperation("MainForm::ctor(app, user)", "launch splash screen");
            
            // Starting and then joining the thread makes construction wait for DoSplash. The
            // thread is not marked STA here.
            var thread = new Thread(new ThreadStart(DoSplash));

            thread.Start();

            thread.Join();

            Utilities.FinishTimedOperation("MainForm::ctor(app, user)");
        }

        /// <summary>
        /// This sets the user and enables the OnLoad user check, but it neither shows the splash
        /// nor sets the status label text.
        /// </summary>
        public FOMainForm(string applicationName, FO_User user)
            : this()
        {
            application = FO_Application.GetApplicationId(applicationName);
            
            loggedUser = user;

            validateUser = true;

            this.Text = Application.AppDescription;

            try
            {
                LicenseManagementService service = new LicenseManagementService();

                int licenseStatus = service.ValidateLicense(application.AppName);

                switch ((LicenseStatus)licenseStatus)
                {
                    case LicenseStatus.PaymentOverdue:
                    case LicenseStatus.Blocked:
                        Utilities.Warning("A aplicação encontra-se bloqueada, por favor contacte os nossos serviços técnicos.");
                        _invalidLicense = true;
                        return;
                    default:
                        break;
                }
            }
            catch (Exception) { }
        }
        #endregion

        /// <summary>
        /// For a top-level form, Left is its screen x coordinate.
        /// </summary>
        public int MdiAreaLeftBorder
        {
            get
            {
                return this.Left;
            }
        }

        public FO_ApplicationConfiguration ExitIcon
        {
            get { return this._exitIcon; }
        }

        public FO_ApplicationConfiguration AddIcon
        {
            get { return this._addIcon; }
        }

        public FO_ApplicationConfiguration OpenIcon
        {
            get { return this._openIcon; }
        }

        public FO_ApplicationConfiguration DeleteIcon
        {
            get { return this._deleteIcon; }
        }

        public FO_ApplicationConfiguration BackIcon
        {
            get { return this._backIcon; }
        }

        public FO_ApplicationConfiguration CopyIcon
        {
            get { return this._copyIcon; }
        }

        public FO_ApplicationConfiguration SaveIcon
        {
            get { return this._saveIcon; }
        }

        public FO_ApplicationConfiguration RunningOpIcon
        {
            get { return this._runningOpIcon; }
        }

        public FO_ApplicationConfiguration RefreshIcon
        {
            get { return this._refreshIcon; }
        }

        public FO_ApplicationConfiguration ClockIcon
        {
            get { return this._clockIcon; }
        }

        public FO_ApplicationConfiguration SelectIcon
        {
            get { return this._selectIcon; }
        }

        public FO_ApplicationConfiguration HelpIcon
        {
            get { return this._helpIcon; }
        }

        public FO_ApplicationConfiguration LogoImage
        {
            get { return this._logoImage; }
        }

        public FO_ApplicationConfiguration LogoIcon
        {
            get { return this._logoIcon; }
        }

        /// <summary>
        /// This is static and shared, and returns whatever the most recent constructor stored.
        /// </summary>
        public static FO_Application Application
        {
            get { return FOMainForm.application; }
        }

        public IEnumerable<FO_ApplicationConfiguration> ConfigurationList
        {
            get { return this._list; }
        }

        public FO_User LoggedUser
        {
            get { return this.loggedUser; }
        }

        /// <summary>
        /// Specific Main Form - Used to determine behaviour in the working aread child forms
        /// </summary>
        public static FOMainForm Current
        {
            get { return _singleton; }
        }

        /// <summary>
        /// timer1 is started only here, so the clock label keeps its designer text until the form
        /// loads. Its interval is not set, so it uses the Timer default of 100 ms.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.timer1.Start();

            // The unlock button appears only when the "AllowAppManagement" setting reads true, and
            // defaults to hidden.
            this.unlockEditToolStripButton.Visible = Utilities.ReadConfigBooleanValue("AllowAppManagement", false);

            this.versionInfoToolStripLabel.Text = Utilities.ReadConfigValue("VersionLabel", "Versão: ") +
                System.Windows.Forms.Application.ProductVersion;


            // The form stays open when no user is required, or when one is present. Otherwise it
            // is disposed and flagged to exit.
            if (!validateUser || this.LoggedUser != null)
                return;

            this.Dispose();
            _invalidLicense = true;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // A blocked licence is acted on only once the window has been shown, because the
            // constructors cannot exit the message loop themselves.
            if (_invalidLicense)
            {
                System.Windows.Forms.Application.Exit();
                return;
            }
        }

        #region Event Handling for FOM Form and Child Forms

        /// <summary>
        /// The program exits only when the user confirms with OK.
        /// </summary>
        internal void quitApp_OnClick(object sender, EventArgs e)
        {
            if (Utilities.UserConfirmation(Messages.ConfirmationHeader, StaticDomains.ConfirmAppExit) == DialogResult.OK)
                System.Windows.Forms.Application.Exit();
        }

        #region ShowChild thru reflection

        /// <summary>
        /// Type.GetType with a name that is not assembly-qualified searches only the calling
        /// assembly and mscorlib. The fallback then scans every loaded assembly for an exact
        /// FullName match and returns the first one.
        /// </summary>
        protected static Type LoadType(string typeName)
        {
            //try with type given
            Type loadedType = Type.GetType(typeName);

            if (loadedType != null)
                return loadedType;

            //loop through all assemblies
            return (from assembly in AppDomain.CurrentDomain.GetAssemblies()
                    from type in assembly.GetTypes()
                    where type.FullName == typeName
                    select type).FirstOrDefault();
        }
        #endregion
        #region ShowChild and OnClick Event

        /// <summary>
        /// The whole window is disabled while the child is resolved, and re-enabled on every normal
        /// path, including the early return for an already-open child.
        /// </summary>
        public void child_OnClick(object sender, EventArgs e)
        {
            this.UseWaitCursor = true;
            this.Enabled = false;
            // A null sender passes this cast and is skipped below. A sender of any other type
            // throws InvalidCastException.
            MenuStructure ms = (MenuStructure)sender;

            if (ms != null)
                if (ms.Handler != null)
                {
                    // A live child for this handler is only activated, so each handler has at most
                    // one open window. A disposed one is removed so that it can be recreated.
                    if (children.ContainsKey(ms.Handler))
                    {
                        if (!children[ms.Handler].IsDisposed)
                        {
                            children[ms.Handler].Activate();
                            this.UseWaitCursor = false;
                            this.Enabled = true;
                            return;
                        }
                        else
                        {
                            children.Remove(ms.Handler);
                        }
                    }

                    // handlerKey has to be set before ShowNewForm, which uses it as the dictionary
                    // key.
                    handlerKey = ms.Handler;

                    Type loadedType = LoadType(ms.Handler);

                    if (loadedType != null)
                        ShowNewForm(loadedType, null);
                    else
                    {
                        // An unresolved name shows a warning and opens no window.
                        Utilities.Warning("Type [" + ms.Handler + "] is not a valid type...");
                    }
                }

            this.UseWaitCursor = false;
            this.Enabled = true;
        }

        /// <summary>
        /// Due to a lack of mdiChildForm.MdiParent parent event, we add this method as a wrapper for
        ///  instantiating new childs...
        /// </summary>
        public void ShowNewForm(Type typeOfForm, Icon menuIcon)
        {
            // A null result from GetForm passes straight through and is ignored by the next
            // overload.
            ShowNewForm(GetForm(typeOfForm), menuIcon);
        }

        public void ShowNewForm(Form childForm, Icon icon)
        {
            if (childForm == null) return;

            // Setting MdiParent before Show makes the child open inside this window's MDI area.
            childForm.MdiParent = this;

            //If we wish to have different icons for the form in the task bar and the icon in the upper
            //left corner, we need to set this property . . .
            childForm.Icon = icon;

            // Dictionary.Add throws on a duplicate or null key, so a caller other than
            // child_OnClick must set handlerKey to an unused value first.
            children.Add(handlerKey, childForm);

            childForm.Show();
        }
        #endregion

        #endregion

        #region Methods for Predefined Forms actions

        /// <summary>
        /// Every close request is confirmed. OK marks the program to end, and declining cancels the
        /// close unless a refused licence has already flagged it.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (Utilities.UserConfirmation(Messages.ConfirmationHeader, StaticDomains.ConfirmAppExit) == DialogResult.OK)
                _invalidLicense = true;
            // Declining keeps the window open; a refused licence still ends the program.
            else if (!_invalidLicense)
                e.Cancel = true;
            // base.OnClosing runs last, so it sees the final Cancel value.
            base.OnClosing(e);
        }
        #endregion

        #region Unorganized Methods

        /// <summary>
        /// Formats the time day first with a 24-hour clock and two-digit seconds.
        /// </summary>
        private void Timer1Tick(object sender, EventArgs e)
        {
            currentTimeLabel.Text = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
        }

        /// <summary>
        /// Show the "About" Message / Splah Screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void versionInfoToolStripLabel_Click(object sender, EventArgs e)
        {
            // Reuses the splash dialog as an About box, with the "ProjectInfo" setting or a
            // default text, shown modal to this window.
            var form= new SplashScreen(Application, LoggedUser, this, Utilities.ReadConfigValue("ProjectInfo", "Informação a mostrar sobre o projecto"));
            form.ShowDialog(this);
        }
        #endregion

        #region User Interface Working interface and extended methods

        /// <summary>
        /// These delegates let the two handlers below call themselves again on the UI thread
        /// through Invoke.
        /// </summary>
        private delegate void ProgressChangedDelegate(object sender, ProgressChangedEventArgs e);

        private delegate void SetOperationVisibleDelegate(bool display);

        #region Background Worker Methods

        /// <summary>
        /// BackgroundWorker normally raises ProgressChanged on the thread that started it, so
        /// Invoke here matters only when a worker was started off the UI thread.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ProgressChangedDelegate(backgroundWorker1_ProgressChanged), new object[] { sender, e });
            }
            else
            {
                // The bar keeps its default range of 0 to 100, so reported percentages outside
                // that range throw. A report of 40 with state "Loading" shows the bracketed 40,
                // then " - Loading".
                operationProgressBar.Value = e.ProgressPercentage;
                operationToolStripLabel.Text= Utilities.SquareBracket(e.ProgressPercentage.ToString()) + " - " + e.UserState;
            }
        }

        /// <summary>
        /// Public callers always get the internal completion tracking.
        /// </summary>
        public void PerformBackgroundOperation(DoWorkEventHandler doWork, RunWorkerCompletedEventHandler workCompleted, object arguments)
        {
            PerformBackgroundOperation(doWork, workCompleted, arguments, true);
        }

        /// <summary>
        /// A new worker is created for each call; backgroundWorker1 is not reused. The caller's
        /// completion handler is attached before InternalWorkCompleted, so it runs first.
        /// </summary>
        protected void PerformBackgroundOperation(DoWorkEventHandler doWork, RunWorkerCompletedEventHandler workCompleted, object arguments, bool appendInternalWorkCompleted)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.DoWork += doWork;
            worker.RunWorkerCompleted += workCompleted;
            worker.ProgressChanged += backgroundWorker1_ProgressChanged;
            if (appendInternalWorkCompleted)
            {
                worker.RunWorkerCompleted += this.InternalWorkCompleted;
                // Only tracked workers are added here. The clean-up worker passes false, so it
                // never counts as pending work.
                workers.Add(worker);
            }
            // Starting the clean-up worker also shows the progress items again for its 5-second
            // wait.
            SetOperationVisible(true);
            worker.RunWorkerAsync(arguments);
        }

        private void SetOperationVisible(bool display)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetOperationVisibleDelegate(SetOperationVisible), new object[] { display });
            }
            else
            {
                operationProgressBar.Visible = display;
                operationToolStripLabel.Visible = display;
                operationToolStripSeparator.Visible = display;
            }
        }

        /// <summary>
        /// Starts an untracked worker that waits 5 seconds and then decides whether the progress
        /// items can be hidden.
        /// </summary>
        protected void CleanUpBackgroundOperation()
        {
            PerformBackgroundOperation(DoWorkCleanUpBkgOp, WorkCompleteCleanUpBkgOp, null, false);
        }

        public void PerformBackgroundOperation(DoWorkEventHandler doWork, RunWorkerCompletedEventHandler workCompleted)
        {
            PerformBackgroundOperation(doWork, workCompleted, null);
        }

        /// <summary>
        /// The sleep delays hiding, so a finished operation's last progress text stays visible for
        /// about 5 seconds.
        /// </summary>
        protected void DoWorkCleanUpBkgOp(object sender, DoWorkEventArgs args)
        {
            Thread.Sleep(5000);
        }

        protected void WorkCompleteCleanUpBkgOp(object sender, RunWorkerCompletedEventArgs args)
        {
            // Idle workers are pruned first. For example, if A has finished and B is still
            // running, only A is removed and the bar stays; B's own completion later starts
            // another clean-up, which hides the bar.
            workers.RemoveAll(worker => !worker.IsBusy);
            if (workers.Count > 0)
                return;
            SetOperationVisible(false);
        }

        /// <summary>
        /// Each tracked worker that completes schedules one clean-up pass.
        /// </summary>
        protected void InternalWorkCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            this.CleanUpBackgroundOperation();
        }
        #endregion
        #endregion

        /// <summary>
        /// timer2 is enabled in the designer with a 10000 ms interval, so this runs every 10
        /// seconds from construction, before OnLoad. The ping timeout of 9500 ms is below that
        /// interval.
        /// </summary>
        private async void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                // The ping is awaited, so a slow server does not hold up the window.
                System.Net.NetworkInformation.PingReply reply;
                using (System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping())
                    reply = await ping.SendPingAsync(Utilities.ReadConfigValue("ServerAddress", "203.0.113.10"), 9500);

                // A failed status shows the status name and a red light. On success the round-trip
                // time in ms and the TTL follow, or "TTL:N/A" when no options came back.
                if (reply != null && reply.Status != System.Net.NetworkInformation.IPStatus.Success)
                {
                    tslPing.Text = "Latência: " + reply.Status;
                    tslPing.Image = Resources.red_light;
                }
                else if (reply != null)
                {
                    tslPing.Text = "Latência: " + reply.RoundtripTime + (reply.Options != null ? " (" + reply.Options.Ttl + ")" : " TTL:N/A");

                    // The three checks run in sequence, so the last match wins. For example, 10 ms
                    // gives green, exactly 15 gives yellow, 22 gives yellow, and 31 gives red.
                    if (reply.RoundtripTime <= 15)
                        tslPing.Image = Resources.green_light;

                    if (reply.RoundtripTime >= 15 && reply.RoundtripTime <= 30)
                        tslPing.Image = Resources.yellow_light;

                    if (reply.RoundtripTime > 30)
                        tslPing.Image = Resources.red_light;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a name that cannot be resolved, shows its message in
                // the label and its stack trace in the tool tip. The light image stays as it was.
                tslPing.Text = "Erro: " + ex.Message;
                tslPing.ToolTipText = ex.Message + ex.StackTrace;
            }
        }

        /// <summary>
        /// Errors are always shown, but a success message is not.
        /// </summary>
        public static void DisplayOperationResult(OperationResult result)
        {
            DisplayOperationResult(result, false);
        }

        public static void DisplayOperationResult(OperationResult result, bool showOk)
        {
            // The cases are checked in order. Errors carrying any exception open the exception
            // dialog; errors without exceptions show a plain error box; with no errors, a message
            // appears only when showOk is true, titled with the operation name.
            if (result == null)
                return;

            if (result.HasErrors && result.Errors.Count(item => item.ErrorException != null) > 0)
                ExceptionDialogForm.ShowDialog(result);
            else if (result.HasErrors && result.Errors.Count(item => item.ErrorException != null) == 0)
                MessageBox.Show(result.ToString(), Utilities.ReadConfigValue("ErrorLabel", "Erros encontrados"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (showOk)
                MessageBox.Show(result.ToString(), result.OperationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }


}

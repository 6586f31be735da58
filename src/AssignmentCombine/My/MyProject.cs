/*
 * Supplies the lazily built objects behind Computer, Application, User, Forms and WebServices.
 * Each comes from a ThreadSafeObjectProvider, which keeps one instance per thread and per type in
 * a thread-static field and builds it with new T() on the first read. MyForms then holds one
 * default instance per form type in a field. A getter creates the form through Create__Instance__
 * when the field is null or disposed, and setting the property to null disposes it through
 * Dispose__Instance__. A per-thread table of types under construction makes a form whose
 * constructor reaches its own default instance fail fast.
 */
using System;
using System.Resources;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.ApplicationServices;
using System.Diagnostics;
using System.Collections;
using System.Windows.Forms;


namespace AssignmentCombine.My 
{
    /// <summary>
    /// StandardModule and HideModuleName are Visual Basic module markers. C# code still reaches
    /// these members through the type name, as MyProject.Computer, MyProject.Forms and so on.
    /// </summary>
    [StandardModule]
    [HideModuleName]
    [global::System.CodeDom.Compiler.GeneratedCode("MyTemplate", "11.0.0.0")]
    internal sealed class MyProject
    {

        /// <summary>
        /// The provider object holds no state of its own. The value lives in the provider type's
        /// thread-static field, so storage is per closed generic type and per thread, not per
        /// provider object.
        /// </summary>
        static readonly ThreadSafeObjectProvider<global::AssignmentCombine.My.MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<global::AssignmentCombine.My.MyComputer>();
        /// <summary>
        /// HelpKeyword only links the property to a help topic; the getter behaves the same without
        /// it.
        /// </summary>
        [HelpKeyword("My.Computer")]
        internal static global::AssignmentCombine.My.MyComputer Computer
        {
            [DebuggerHidden]
            get
            {
                // Repeated reads on one thread return the same MyComputer, and a different thread
                // gets its own. MyComputer derives from Computer, so this exposes that class's
                // members such as Clock and FileSystem.
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        /// <summary>
        /// Main runs the instance returned here on the startup thread. Another thread reading
        /// Application gets a separate, newly constructed MyApplication, not the one that is
        /// running.
        /// </summary>
        static readonly ThreadSafeObjectProvider<global::AssignmentCombine.My.MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<global::AssignmentCombine.My.MyApplication>();
        [HelpKeyword("My.Application")]
        internal static global::AssignmentCombine.My.MyApplication Application
        {
            [DebuggerHidden]
            get
            {
                // On the startup thread, this is the object whose constructor set the
                // single-instance, visual-styles and shutdown options, and whose Run Main calls.
                return m_AppObjectProvider.GetInstance;
            }
        }


        static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
        [HelpKeyword("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User
        {
            [DebuggerHidden]
            get
            {
                    // Each thread gets its own User object, built on that thread's first read.
                    return m_UserObjectProvider.GetInstance;
            }
        }


        /// <summary>
        /// Default forms are per thread as well: a form read through Forms on a worker thread is a
        /// different object from the one created on the UI thread.
        /// </summary>
        static global::AssignmentCombine.My.MyProject.ThreadSafeObjectProvider<global::AssignmentCombine.My.MyProject.MyForms> m_MyFormsObjectProvider = new global::AssignmentCombine.My.MyProject.ThreadSafeObjectProvider<global::AssignmentCombine.My.MyProject.MyForms>();
        [HelpKeyword("My.Forms")]
        internal static global::AssignmentCombine.My.MyProject.MyForms Forms
        {
            [DebuggerHidden]
            get
            {
                // The MyForms object is cheap to create: its constructor is empty, and no form is
                // built until one of its properties is read.
                return m_MyFormsObjectProvider.GetInstance;
            }
        }

        /// <summary>
        /// MyGroupCollection names Form as the grouped base type, the create and dispose helpers
        /// below, and My.MyProject.Forms as the access path. The properties below implement that
        /// grouping explicitly, one per form type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed class MyForms
        {
            /// <summary>
            /// Holds the set of form types whose constructors are running on this thread. Only the
            /// keys matter; every value is null.
            /// </summary>
            [ThreadStatic()]
            private static Hashtable m_FormBeingCreated;

            /// <summary>
            /// Each of these fields holds the default instance of one form type, or null. Reading a
            /// field directly, unlike reading its property, never creates a form. A form disposed
            /// elsewhere still shows here until the property is read again.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmBookingCashPayment m_frmBookingCashPayment;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmBookingCreateNew m_frmBookingCreateNew;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmBookingCreditCardPayment m_frmBookingCreditCardPayment;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmBookingMainPage m_frmBookingMainPage;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmBookingPayment m_frmBookingPayment;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmBookingRecord m_frmBookingRecord;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmBookingSalesReport m_frmBookingSalesReport;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmBookingSeating m_frmBookingSeating;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmBookingSummary m_frmBookingSummary;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmBusCreateNew m_frmBusCreateNew;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmBusMainMenu m_frmBusMainMenu;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmBusRecord m_frmBusRecord;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmBusUpdate m_frmBusUpdate;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmLogin m_frmLogin;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmLoginHistories m_frmLoginHistories;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmLoginHistory m_frmLoginHistory;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmLoginMenu m_frmLoginMenu;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmLoginResetPassword m_frmLoginResetPassword;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmLoginSecurityQuestion m_frmLoginSecurityQuestion;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmLoginUserDeclare m_frmLoginUserDeclare;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmScheduleBusSchedule m_frmScheduleBusSchedule;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmScheduleCreateBusSchedule m_frmScheduleCreateBusSchedule;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmScheduleUpdateBusSchedule m_frmScheduleUpdateBusSchedule;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmSplashScreen m_frmSplashScreen;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmStaffCreateNew m_frmStaffCreateNew;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmStaffSearch m_frmStaffSearch;
            [EditorBrowsable(EditorBrowsableState.Never)]
            public frmStaffUpdate m_frmStaffUpdate;


            /// <summary>
            /// Returns the form passed in unless it is null or disposed, in which case it builds a
            /// new one. Every caller stores the result back into its field, so a disposed form is
            /// replaced rather than handed out.
            /// </summary>
            [DebuggerHidden]
            private static T Create__Instance__<T>(T Instance) where T : System.Windows.Forms.Form, new()
            {
                // This local helper is used only inside the exception filter below. It records the
                // exception in ProjectData as a side effect and always returns true, so the
                // filter's result depends only on InnerException.
                bool SetProjectError(global::System.Exception exception)
                {
                    global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exception);
                    return true;
                }
                // A modeless form is disposed when it is closed, so the next property read builds
                // a fresh form here instead of returning a dead object.
                if (Instance == null || Instance.IsDisposed)
                {
                    // The table is thread-static with no initializer, so it is null on each thread
                    // that has not yet built a default form.
                    if (m_FormBeingCreated != null)
                    {
                        // Finding the same type again means that type's own construction reached
                        // this code again. For example, if frmLogin's constructor reads
                        // MyProject.Forms.frmLogin, m_frmLogin is still null because the outer
                        // assignment has not happened yet. This nested call then finds
                        // typeof(frmLogin) in the table and throws. Nesting different types is
                        // allowed, since only the same type is checked.
                        if (m_FormBeingCreated.ContainsKey(typeof(T)))
                        {
                            // The message comes from the Visual Basic runtime resources under this
                            // key. Throwing stops the nested read before a second instance of the
                            // type is built.
                            throw new System.InvalidOperationException(Utils.GetResourceString("WinForms_RecursiveFormCreate", new string[0]));
                        }
                    }
                    else
                    {
                        // This is the first form creation on this thread.
                        m_FormBeingCreated = new System.Collections.Hashtable();
                    }
                    // The type is registered before its constructor runs, so nested reads of the
                    // same type are caught. Add cannot meet a duplicate key, because the check
                    // above has already thrown in that case.
                    m_FormBeingCreated.Add(typeof(T), null);
                    try
                    {
                        // new T() on a generic parameter goes through Activator.CreateInstance.
                        // That call wraps any exception from the form's constructor in
                        // TargetInvocationException, which the catch below unwraps.
                        return new T();
                    }
                    catch (global::System.Reflection.TargetInvocationException exception) when (SetProjectError(exception) && exception.InnerException != null)
                    {
                        // Rethrows as InvalidOperationException, whose message includes the
                        // constructor's own message and whose InnerException is the original
                        // failure. A TargetInvocationException without an inner exception fails
                        // the filter and propagates unchanged.
                        throw new System.InvalidOperationException(Utils.GetResourceString("WinForms_SeeInnerException", new string[] { exception.InnerException.Message }), exception.InnerException);
                    }
                    finally
                    {
                        // This runs on both success and failure. Without it, a constructor that
                        // threw would leave its type marked, and every later attempt on this
                        // thread would be rejected as recursive.
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }
                // A live form is returned as it is, even if it is hidden.
                return Instance;
            }

            /// <summary>
            /// Disposes the form and nulls the caller's field through the ref, so the next property
            /// read builds a new form. The field must not be null; the setters ensure this by
            /// returning early when both the value and the field are null.
            /// </summary>
            [DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form
            {
                instance.Dispose();
                // Clearing the field after Dispose is what lets the getter's null check rebuild
                // the form; default(T) is null for every form type.
                instance = default(T);
            }

            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public MyForms()
            {
            }

            /// <summary>
            /// This is the default instance of frmBookingCashPayment. Its getter creates the form
            /// on first read or after disposal, and every form property below follows the same
            /// pattern with its own field.
            /// </summary>
            public frmBookingCashPayment frmBookingCashPayment
            {
                [DebuggerHidden()]
                get
                {
                    m_frmBookingCashPayment = Create__Instance__(m_frmBookingCashPayment);
                    return m_frmBookingCashPayment;
                }
                [DebuggerHidden()]
                set
                {
                    // Assigning the current form, or null when no form exists, does nothing. The
                    // second case also keeps Dispose__Instance__ from receiving a null field.
                    if (value == m_frmBookingCashPayment)
                        return;
                    if (value != null)
                    {
                        // Any other form object is rejected. The default instance can only be
                        // replaced by clearing it and then reading the property again.
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    // Reached only when value is null and the field holds a form. This disposes
                    // that form and nulls m_frmBookingCashPayment.
                    Dispose__Instance__(ref m_frmBookingCashPayment);
                }
            }

            public frmBookingCreateNew frmBookingCreateNew
            {
                [DebuggerHidden()]
                get
                {
                    m_frmBookingCreateNew = Create__Instance__(m_frmBookingCreateNew);
                    return m_frmBookingCreateNew;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmBookingCreateNew)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmBookingCreateNew);
                }
            }

            public frmBookingCreditCardPayment frmBookingCreditCardPayment
            {
                [DebuggerHidden()]
                get
                {
                    m_frmBookingCreditCardPayment = Create__Instance__(m_frmBookingCreditCardPayment);
                    return m_frmBookingCreditCardPayment;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmBookingCreditCardPayment)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmBookingCreditCardPayment);
                }
            }

            public frmBookingMainPage frmBookingMainPage
            {
                [DebuggerHidden()]
                get
                {
                    m_frmBookingMainPage = Create__Instance__(m_frmBookingMainPage);
                    return m_frmBookingMainPage;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmBookingMainPage)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmBookingMainPage);
                }
            }

            public frmBookingPayment frmBookingPayment
            {
                [DebuggerHidden()]
                get
                {
                    m_frmBookingPayment = Create__Instance__(m_frmBookingPayment);
                    return m_frmBookingPayment;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmBookingPayment)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmBookingPayment);
                }
            }

            public frmBookingRecord frmBookingRecord
            {
                [DebuggerHidden()]
                get
                {
                    m_frmBookingRecord = Create__Instance__(m_frmBookingRecord);
                    return m_frmBookingRecord;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmBookingRecord)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmBookingRecord);
                }
            }

            public frmBookingSalesReport frmBookingSalesReport
            {
                [DebuggerHidden()]
                get
                {
                    m_frmBookingSalesReport = Create__Instance__(m_frmBookingSalesReport);
                    return m_frmBookingSalesReport;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmBookingSalesReport)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmBookingSalesReport);
                }
            }

            public frmBookingSeating frmBookingSeating
            {
                [DebuggerHidden()]
                get
                {
                    m_frmBookingSeating = Create__Instance__(m_frmBookingSeating);
                    return m_frmBookingSeating;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmBookingSeating)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmBookingSeating);
                }
            }

            public frmBookingSummary frmBookingSummary
            {
                [DebuggerHidden()]
                get
                {
                    m_frmBookingSummary = Create__Instance__(m_frmBookingSummary);
                    return m_frmBookingSummary;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmBookingSummary)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmBookingSummary);
                }
            }

            public frmBusCreateNew frmBusCreateNew
            {
                [DebuggerHidden()]
                get
                {
                    m_frmBusCreateNew = Create__Instance__(m_frmBusCreateNew);
                    return m_frmBusCreateNew;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmBusCreateNew)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmBusCreateNew);
                }
            }

            public frmBusMainMenu frmBusMainMenu
            {
                [DebuggerHidden()]
                get
                {
                    m_frmBusMainMenu = Create__Instance__(m_frmBusMainMenu);
                    return m_frmBusMainMenu;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmBusMainMenu)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmBusMainMenu);
                }
            }

            public frmBusRecord frmBusRecord
            {
                [DebuggerHidden()]
                get
                {
                    m_frmBusRecord = Create__Instance__(m_frmBusRecord);
                    return m_frmBusRecord;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmBusRecord)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmBusRecord);
                }
            }

            public frmBusUpdate frmBusUpdate
            {
                [DebuggerHidden()]
                get
                {
                    m_frmBusUpdate = Create__Instance__(m_frmBusUpdate);
                    return m_frmBusUpdate;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmBusUpdate)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmBusUpdate);
                }
            }

            public frmLogin frmLogin
            {
                [DebuggerHidden()]
                get
                {
                    m_frmLogin = Create__Instance__(m_frmLogin);
                    return m_frmLogin;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmLogin)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmLogin);
                }
            }

            public frmLoginHistories frmLoginHistories
            {
                [DebuggerHidden()]
                get
                {
                    m_frmLoginHistories = Create__Instance__(m_frmLoginHistories);
                    return m_frmLoginHistories;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmLoginHistories)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmLoginHistories);
                }
            }

            public frmLoginHistory frmLoginHistory
            {
                [DebuggerHidden()]
                get
                {
                    m_frmLoginHistory = Create__Instance__(m_frmLoginHistory);
                    return m_frmLoginHistory;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmLoginHistory)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmLoginHistory);
                }
            }

            public frmLoginMenu frmLoginMenu
            {
                [DebuggerHidden()]
                get
                {
                    m_frmLoginMenu = Create__Instance__(m_frmLoginMenu);
                    return m_frmLoginMenu;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmLoginMenu)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmLoginMenu);
                }
            }

            public frmLoginResetPassword frmLoginResetPassword
            {
                [DebuggerHidden()]
                get
                {
                    m_frmLoginResetPassword = Create__Instance__(m_frmLoginResetPassword);
                    return m_frmLoginResetPassword;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmLoginResetPassword)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmLoginResetPassword);
                }
            }

            public frmLoginSecurityQuestion frmLoginSecurityQuestion
            {
                [DebuggerHidden()]
                get
                {
                    m_frmLoginSecurityQuestion = Create__Instance__(m_frmLoginSecurityQuestion);
                    return m_frmLoginSecurityQuestion;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmLoginSecurityQuestion)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmLoginSecurityQuestion);
                }
            }

            public frmLoginUserDeclare frmLoginUserDeclare
            {
                [DebuggerHidden()]
                get
                {
                    m_frmLoginUserDeclare = Create__Instance__(m_frmLoginUserDeclare);
                    return m_frmLoginUserDeclare;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmLoginUserDeclare)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmLoginUserDeclare);
                }
            }

            public frmScheduleBusSchedule frmScheduleBusSchedule
            {
                [DebuggerHidden()]
                get
                {
                    m_frmScheduleBusSchedule = Create__Instance__(m_frmScheduleBusSchedule);
                    return m_frmScheduleBusSchedule;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmScheduleBusSchedule)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmScheduleBusSchedule);
                }
            }

            public frmScheduleCreateBusSchedule frmScheduleCreateBusSchedule
            {
                [DebuggerHidden()]
                get
                {
                    m_frmScheduleCreateBusSchedule = Create__Instance__(m_frmScheduleCreateBusSchedule);
                    return m_frmScheduleCreateBusSchedule;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmScheduleCreateBusSchedule)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmScheduleCreateBusSchedule);
                }
            }

            public frmScheduleUpdateBusSchedule frmScheduleUpdateBusSchedule
            {
                [DebuggerHidden()]
                get
                {
                    m_frmScheduleUpdateBusSchedule = Create__Instance__(m_frmScheduleUpdateBusSchedule);
                    return m_frmScheduleUpdateBusSchedule;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmScheduleUpdateBusSchedule)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmScheduleUpdateBusSchedule);
                }
            }

            /// <summary>
            /// MyApplication.OnCreateMainForm reads this getter, so the application's main form is
            /// the startup thread's default frmSplashScreen. Because ShutdownStyle is
            /// AfterMainFormCloses, closing this instance ends the application.
            /// </summary>
            public frmSplashScreen frmSplashScreen
            {
                [DebuggerHidden()]
                get
                {
                    m_frmSplashScreen = Create__Instance__(m_frmSplashScreen);
                    return m_frmSplashScreen;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmSplashScreen)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmSplashScreen);
                }
            }

            public frmStaffCreateNew frmStaffCreateNew
            {
                [DebuggerHidden()]
                get
                {
                    m_frmStaffCreateNew = Create__Instance__(m_frmStaffCreateNew);
                    return m_frmStaffCreateNew;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmStaffCreateNew)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmStaffCreateNew);
                }
            }

            public frmStaffSearch frmStaffSearch
            {
                [DebuggerHidden()]
                get
                {
                    m_frmStaffSearch = Create__Instance__(m_frmStaffSearch);
                    return m_frmStaffSearch;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmStaffSearch)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmStaffSearch);
                }
            }

            /// <summary>
            /// This is the last per-form property. The class lists each form explicitly, so adding
            /// a form type to Forms takes a field above and a property of this same shape.
            /// </summary>
            public frmStaffUpdate frmStaffUpdate
            {
                [DebuggerHidden()]
                get
                {
                    m_frmStaffUpdate = Create__Instance__(m_frmStaffUpdate);
                    return m_frmStaffUpdate;
                }
                [DebuggerHidden()]
                set
                {
                    if (value == m_frmStaffUpdate)
                        return;
                    if (value != null)
                    {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_frmStaffUpdate);
                }
            }

            /// <summary>
            /// Equals, GetHashCode, GetType and ToString are redeclared with
            /// EditorBrowsable(Never), which hides them from IntelliSense. Their results match
            /// object's defaults.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                // GetObjectValue returns a boxed copy when o is a boxed value type and otherwise
                // returns o unchanged. Either way, base.Equals still compares references with
                // this.
                return base.Equals(RuntimeHelpers.GetObjectValue(o));
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>
            /// new hides object.GetType only where the static type is MyForms. Through an object
            /// reference the inherited GetType runs instead, and both return the same type.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal new Type GetType()
            {
                return typeof(global::AssignmentCombine.My.MyProject.MyForms);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override string ToString()
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// This uses the same per-thread provider as the other properties, for an object that
        /// declares no service properties of its own.
        /// </summary>
        static readonly global::AssignmentCombine.My.MyProject.ThreadSafeObjectProvider<global::AssignmentCombine.My.MyProject.MyWebServices> m_MyWebServicesObjectProvider = new global::AssignmentCombine.My.MyProject.ThreadSafeObjectProvider<global::AssignmentCombine.My.MyProject.MyWebServices>();
        [HelpKeyword("My.WebServices")]
        internal static global::AssignmentCombine.My.MyProject.MyWebServices WebServices
        {
            [DebuggerHidden]
            get
            {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }

        /// <summary>
        /// MyGroupCollection names SOAP client proxies as the grouped type. No member of this class
        /// calls the create and dispose helpers below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class MyWebServices
        {
            /// <summary>
            /// These are the same hidden object overrides as in MyForms, here also marked
            /// DebuggerHidden so the debugger steps over them.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public override bool Equals(object o)
            {
                return base.Equals(RuntimeHelpers.GetObjectValue(o));
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            internal new Type GetType()
            {
                return typeof(global::AssignmentCombine.My.MyProject.MyWebServices);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public override string ToString()
            {
                return base.ToString();
            }

            /// <summary>
            /// Unlike the form helper, this has no disposed check and no recursion guard. It only
            /// fills a null slot with a new T and otherwise returns the instance it was given.
            /// </summary>
            [DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                return instance == null ? new T() : instance;
            }

            [DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance)
            {
                // This only clears the reference and does not dispose the object.
                instance = default(T);
            }

            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public MyWebServices()
            {
            }
        }

        /// <summary>
        /// Gives each thread a lazily built T. Storage is separated by the type argument, so any
        /// two providers for the same T would share one slot on each thread.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            /// <summary>
            /// [ThreadStatic] on a static field of a generic class gives one slot per closed type
            /// per thread. With no initializer, the slot reads as default(T) on a thread's first
            /// access, which is null for the classes used here.
            /// </summary>
            [ThreadStatic()]
            private static T m_ThreadStaticValue;

            /// <summary>
            /// GetInstance is a property, not a method, but any read can construct a T on a thread
            /// that has not used it yet.
            /// </summary>
            internal T GetInstance
            {
                [DebuggerHidden()]
                get
                {
                    // The slot belongs to the current thread alone, so no other thread can fill it
                    // between this check and the assignment. If new T() throws, the slot stays
                    // null and the next read tries construction again.
                    if (m_ThreadStaticValue == null)
                    {
                        // Runs T's parameterless constructor. For MyApplication, that constructor
                        // subscribes MyApplication_Startup to Startup and sets the application
                        // options.
                        m_ThreadStaticValue = new T();
                    }
                    return m_ThreadStaticValue;
                }
            }

            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider()
            {
            }
        }
    }
}

/*
 * Saves output streams as files on the local file system. saveFile copies a stream into a file
 * placed in the directory of the given path, and getFileName either keeps the file's name or, when
 * the overwrite flag is off, adds a UTC timestamp to it. The folder path and overwrite flag are
 * read and set through parm methods. Those methods pass through a chain of registered delegates
 * held by the nested helper before reaching their base implementations. Each instance keeps a
 * stack of chain positions per parm method, so a nested call to the same method walks the chain
 * from its start without disturbing the outer call.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics365.LocalizationFramework;
    using Dynamics.AX.Application.Attributes;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.IO;

    /// <summary>
    /// Implements ERIFileDestination. Each instance has its own folder path, overwrite flag and
    /// call-stack map, while the pre/post handler fields and the helper's chain lists are static
    /// and shared by every instance.
    /// </summary>
    public class DLWIPERFileDestinationAzureBlobStorage : XppObjectBase, ERIFileDestination
    {
        /// <summary>
        /// Starts as the runtime null string set in __InitFields. In this class it is read and
        /// written only by the folder-path parm methods.
        /// </summary>
        private string folderPath;
        /// <summary>
        /// Defaults to false, so unless parmOverwrite sets it, getFileName adds a timestamp to each
        /// saved file name.
        /// </summary>
        private bool overwrite;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWIPERFileDestinationAzureBlobStorageId;
        /// <summary>
        /// A pre handler may replace the incoming value and a post handler may replace the returned
        /// value. These fields are static, so a handler set here applies to every instance.
        /// </summary>
        public static XppPrePostDelegate parmFolderPathPreHandler;
        public static XppPrePostDelegate parmFolderPathPostHandler;
        public static XppPrePostDelegate parmOverwritePreHandler;
        public static XppPrePostDelegate parmOverwritePostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;

        [DebuggerHidden]
        public DLWIPERFileDestinationAzureBlobStorage()
        {
            this.__InitFields();
        }

        static DLWIPERFileDestinationAzureBlobStorage()
        {
            // Any failure while registering the type or resolving its id is rethrown as an
            // ApplicationException that carries the cause. Because it escapes a static
            // constructor, callers receive it inside a TypeInitializationException, and the type
            // stays unusable.
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPERFileDestinationAzureBlobStorage");
                __k_DLWIPERFileDestinationAzureBlobStorageId = PredefinedFunctions.ClassName2Id("DLWIPERFileDestinationAzureBlobStorage");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            this.folderPath = PredefinedFunctions.GetNullString();
        }

        /// <summary>
        /// Each pair of lists is parallel: the delegate at position i of a delegate list belongs to
        /// the class named at position i of the matching type list.
        /// </summary>
        public class DLWIPERFileDestinationAzureBlobStorageCoCHelper
        {
            public static System.Collections.Generic.List<FolderPathParmDelegate> parmFolderPathList = new System.Collections.Generic.List<FolderPathParmDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmFolderPathTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<OverwriteParmDelegate> parmOverwriteList = new System.Collections.Generic.List<OverwriteParmDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmOverwriteTypeList = new System.Collections.Generic.List<System.Type>(4);

            [DebuggerHidden]
            public static string nextParmFolderPath(DLWIPERFileDestinationAzureBlobStorage instance, string arg0, bool valueOmitted)
            {
                // Worked example: two delegates with types [A, B] and an instance of class B that
                // does not derive from A. The caller pushed 0, the loop moves past A to index 1,
                // the stack top becomes 2, and delegate 1 runs. If that delegate calls next again,
                // it peeks 2, which is not below Count, so the base method runs.
                System.Collections.Generic.Stack<int> stack = instance.getCallStack("parmFolderPath");
                if ((stack != null) && ((parmFolderPathList != null) && (stack.Count != 0)))
                {
                    int index = stack.Peek();
                    if (index < parmFolderPathList.Count)
                    {
                        // Skips entries whose type is neither the instance's own class nor one of
                        // its base classes.
                        while ((index < parmFolderPathTypeList.Count)
                            && !(instance.GetType().Equals(parmFolderPathTypeList[index]) || instance.GetType().IsSubclassOf(parmFolderPathTypeList[index])))
                        {
                            index++;
                        }
                        if (index < parmFolderPathList.Count)
                        {
                            FolderPathParmDelegate next = parmFolderPathList[index];
                            stack.Pop();
                            // The index after this delegate is stored before the delegate runs, so
                            // a call back into next from inside it resumes at the following entry.
                            stack.Push(index + 1);
                            return next(instance, arg0);
                        }
                        // No matching entry remains, so the stack records where the scan ended and
                        // the call falls through to the base method.
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                // Reached when the stack is missing or empty, when the stored index is past the
                // end, or when no remaining entry matches. The base method performs the actual
                // assignment.
                return instance.parmFolderPathBase(arg0, valueOmitted);
            }

            [DebuggerHidden]
            public static bool nextParmOverwrite(DLWIPERFileDestinationAzureBlobStorage instance, bool arg0, bool valueOmitted)
            {
                // Follows the same chain-walking rules as nextParmFolderPath, using the overwrite
                // lists and the "parmOverwrite" stack.
                System.Collections.Generic.Stack<int> stack = instance.getCallStack("parmOverwrite");
                if ((stack != null) && ((parmOverwriteList != null) && (stack.Count != 0)))
                {
                    int index = stack.Peek();
                    if (index < parmOverwriteList.Count)
                    {
                        while ((index < parmOverwriteTypeList.Count)
                            && !(instance.GetType().Equals(parmOverwriteTypeList[index]) || instance.GetType().IsSubclassOf(parmOverwriteTypeList[index])))
                        {
                            index++;
                        }
                        if (index < parmOverwriteList.Count)
                        {
                            OverwriteParmDelegate next = parmOverwriteList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.parmOverwriteBase(arg0, valueOmitted);
            }
        }

        /// <summary>
        /// A chain delegate receives the instance and the value but not valueOmitted, because
        /// parmFolderPath has already replaced an omitted value with the current field.
        /// </summary>
        public delegate string FolderPathParmDelegate(DLWIPERFileDestinationAzureBlobStorage p0, string p1);

        public delegate bool OverwriteParmDelegate(DLWIPERFileDestinationAzureBlobStorage p0, bool p1);

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string parmFolderPathBase([In] string _value, [In, DefaultParameterValue(true)] bool valueOmitted)
        {
            // args stays null when no handler is set. The post branch below only runs when a post
            // handler exists, and in that case args was already created here.
            XppPrePostArgs args = null;
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileDestinationAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileDestinationAzureBlobStorage::parmFolderPath", 12);
                flag = ManagedSessionState.EnterPublisherScope("class:DLWIPERFileDestinationAzureBlobStorage.parmFolderPath", 1, "ixsalio");
                if ((parmFolderPathPreHandler != null) || (parmFolderPathPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (parmFolderPathPreHandler != null)
                    {
                        args.addArg("_value", _value);
                        parmFolderPathPreHandler(args);
                        // The pre handler may rewrite "_value", and the rewritten value is what
                        // gets stored.
                        _value = CastHelper.ObjectToString(args.getArg("_value"));
                    }
                }
                // The field is assigned before the post handler runs, so a post handler that
                // changes the return value does not change the stored folder path.
                this.folderPath = _value;
                string str = this.folderPath;
                if (parmFolderPathPostHandler != null)
                {
                    args.setArg("_value", _value);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    parmFolderPathPostHandler(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
                return str;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileDestinationAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileDestinationAzureBlobStorage::parmFolderPath", 12);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPERFileDestinationAzureBlobStorage.parmFolderPath", 1, "ixsalio");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public virtual string parmFolderPath([In] string _value, [In, DefaultParameterValue(true)] bool valueOmitted)
        {
            // When valueOmitted is true, the current field is passed on, so the call works as a
            // getter. For example, with folderPath "out", the chain and base receive "out", store
            // it again, and return it.
            if (valueOmitted)
            {
                _value = this.folderPath;
            }
            // With no chain delegates registered, the call goes straight to the base method and
            // skips the stack bookkeeping.
            if (DLWIPERFileDestinationAzureBlobStorageCoCHelper.parmFolderPathList.Count <= 0)
            {
                return this.parmFolderPathBase(_value, valueOmitted);
            }
            System.Collections.Generic.Stack<int> stacks = this.getCallStack("parmFolderPath");
            try
            {
                (stacks = this.getCallStack("parmFolderPath")).Push(0);
                return DLWIPERFileDestinationAzureBlobStorageCoCHelper.nextParmFolderPath(this, _value, valueOmitted);
            }
            finally
            {
                // The pop runs even when the chain throws. Once the stack is empty, its dictionary
                // entry is removed, so no empty stacks are kept.
                stacks.Pop();
                if (stacks.Count <= 0)
                {
                    this.removeCallStack("parmFolderPath");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public bool parmOverwriteBase([In] bool _value, [In, DefaultParameterValue(true)] bool valueOmitted)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileDestinationAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileDestinationAzureBlobStorage::parmOverwrite", 0x12);
                flag = ManagedSessionState.EnterPublisherScope("class:DLWIPERFileDestinationAzureBlobStorage.parmOverwrite", 1, "ixsalio");
                if ((parmOverwritePreHandler != null) || (parmOverwritePostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (parmOverwritePreHandler != null)
                    {
                        args.addArg("_value", _value);
                        parmOverwritePreHandler(args);
                        // The pre handler may rewrite "_value", and the result is converted back
                        // to a boolean before it is stored.
                        _value = CastHelper.ToBoolean(args.getArg("_value"));
                    }
                }
                // As with the folder path, the field is set before the post handler, which can
                // change only the returned value.
                this.overwrite = _value;
                bool flag2 = this.overwrite;
                if (parmOverwritePostHandler != null)
                {
                    args.setArg("_value", _value);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(flag2);
                    parmOverwritePostHandler(args);
                    flag2 = CastHelper.ToBoolean(args.getReturnValue());
                }
                return flag2;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileDestinationAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileDestinationAzureBlobStorage::parmOverwrite", 0x12);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPERFileDestinationAzureBlobStorage.parmOverwrite", 1, "ixsalio");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public virtual bool parmOverwrite([In] bool _value, [In, DefaultParameterValue(true)] bool valueOmitted)
        {
            // An omitted value resolves to the current flag, so the call returns it unchanged.
            if (valueOmitted)
            {
                _value = this.overwrite;
            }
            if (DLWIPERFileDestinationAzureBlobStorageCoCHelper.parmOverwriteList.Count <= 0)
            {
                return this.parmOverwriteBase(_value, valueOmitted);
            }
            System.Collections.Generic.Stack<int> stacks = this.getCallStack("parmOverwrite");
            try
            {
                (stacks = this.getCallStack("parmOverwrite")).Push(0);
                return DLWIPERFileDestinationAzureBlobStorageCoCHelper.nextParmOverwrite(this, _value, valueOmitted);
            }
            finally
            {
                stacks.Pop();
                if (stacks.Count <= 0)
                {
                    this.removeCallStack("parmOverwrite");
                }
            }
        }

        [HookableAttribute(false)]
        public virtual Stream saveFile([In] Stream _stream, [In] string _filePath)
        {
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileDestinationAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileDestinationAzureBlobStorage::saveFile", 0x19);
                flag = ManagedSessionState.EnterPublisherScope("class:DLWIPERFileDestinationAzureBlobStorage.saveFile", 1, "ixsalio");
                // The same stream object is returned after its content has been copied to disk. It
                // is not disposed here, and after a successful copy its position is at its end.
                this.sendFileToBlob(_stream, _filePath);
                return _stream;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileDestinationAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileDestinationAzureBlobStorage::saveFile", 0x19);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPERFileDestinationAzureBlobStorage.saveFile", 1, "ixsalio");
                }
            }
        }

        [HookableAttribute(false)]
        public virtual Stream newFileStream([In] string _filePath)
        {
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileDestinationAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileDestinationAzureBlobStorage::newFileStream", 0x1f);
                flag = ManagedSessionState.EnterPublisherScope("class:DLWIPERFileDestinationAzureBlobStorage.newFileStream", 1, "ixsalio");
                // Returns a new, empty in-memory stream. Nothing in this class writes it to disk
                // until a stream is passed to saveFile.
                return new MemoryStream();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileDestinationAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileDestinationAzureBlobStorage::newFileStream", 0x1f);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPERFileDestinationAzureBlobStorage.newFileStream", 1, "ixsalio");
                }
            }
        }

        private string getFileName([In] string _fileName)
        {
            string str;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileDestinationAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileDestinationAzureBlobStorage::getFileName", 41);
                // With overwrite on, the name is kept as it is, and File.Create in sendFileToBlob
                // replaces any existing file with that name.
                if (this.overwrite)
                {
                    return _fileName;
                }
                // The timestamp comes from the current UTC time, not local time.
                DateTime time = CastHelper.utcdatetimeToSysDateTime(DateTimeUtil.utcNow());
                // For example, "invoice.xml" becomes "invoice_<stamp>.xml", where the stamp has
                // year-month-day with no leading zeros on month or day, then 24-hour hours,
                // minutes and seconds. A name with no extension gets no trailing dot. Two saves of
                // the same name within one second produce the same name.
                str = PredefinedFunctions.strfmt("%1_%2%3", new object[] { Path.GetFileNameWithoutExtension(_fileName), time.ToString("yyyy-M-d_HH_mm_ss"), Path.GetExtension(_fileName) });
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileDestinationAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileDestinationAzureBlobStorage::getFileName", 41);
            }
            return str;
        }

        private void sendFileToBlob([In] Stream _stream, [In] string _filePath)
        {
            FileStream stream = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileDestinationAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileDestinationAzureBlobStorage::sendFileToBlob", 0x35);
                // The target directory is taken from _filePath, and only the file name part is
                // adjusted. File.Create creates or truncates the file, and it throws if the
                // directory does not exist. A path with no directory part yields just the file
                // name, which resolves against the current directory.
                stream = File.Create(Path.Combine(Path.GetDirectoryName(_filePath), this.getFileName(Path.GetFileName(_filePath))));
                // A seekable source is rewound so that its whole content is copied even if the
                // writer left it positioned at the end. A non-seekable source is copied from its
                // current position.
                if (TrueFalseHelper.TrueFalse(_stream.CanSeek))
                {
                    _stream.Seek(0L, SeekOrigin.Begin);
                }
                _stream.CopyTo(stream);
            }
            finally
            {
                // The destination file is disposed even when the copy throws, which closes its
                // handle. The source stream is left open for the caller.
                if (stream != null)
                {
                    stream.Dispose();
                }
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileDestinationAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileDestinationAzureBlobStorage::sendFileToBlob", 0x35);
            }
        }

        [HookableAttribute(false)]
        public override void finalize()
        {
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileDestinationAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileDestinationAzureBlobStorage::finalize", 0x3a);
                flag = ManagedSessionState.EnterPublisherScope("class:DLWIPERFileDestinationAzureBlobStorage.finalize", 1, "ixsalio");
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPERFileDestinationAzureBlobStorage.xpp", "Dynamics.AX.Application.DLWIPERFileDestinationAzureBlobStorage::finalize", 0x3a);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DLWIPERFileDestinationAzureBlobStorage.finalize", 1, "ixsalio");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getCallStack([In] string methodName)
        {
            // The map is created on first use, so instances that never call a parm method through
            // a chain do not allocate it.
            if (this.callStacks == null)
            {
                this.callStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> dictionary = this.callStacks;
            if (dictionary.TryGetValue(methodName, out System.Collections.Generic.Stack<int> stack))
            {
                return stack;
            }
            // On a miss, a new empty stack is stored, so later lookups for the same method name
            // get this same object.
            stack = new System.Collections.Generic.Stack<int>();
            dictionary.Add(methodName, stack);
            return stack;
        }

        private void removeCallStack([In] string methodName)
        {
            // Only called after getCallStack has run for the same name, so the map already exists
            // at this point.
            this.callStacks.Remove(methodName);
        }

        public override int handle()
        {
            // Returns the class id resolved once in the static constructor, so every instance
            // returns the same value.
            return __k_DLWIPERFileDestinationAzureBlobStorageId;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                // Lets a debugger show the extension objects attached to this instance.
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPERFileDestinationAzureBlobStorage), this);
            }
        }

    }
}

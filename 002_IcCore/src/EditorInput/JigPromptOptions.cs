/*
 * Base for jig prompt options that adds a cursor type and user input controls to PromptOptions and
 * turns a native drag status into a PromptResult. The constructors and CommonInit set the cursor
 * to Crosshair and the controls to Accept3dCoordinates, and a throw during that setup disposes the
 * base. CalculateResult checks positive statuses first, as keyword picks, then the named statuses,
 * and reports anything unmatched as Other.
 */
namespace LanlaZa.EditorInput
{
    public abstract class JigPromptOptions : PromptOptions
    {
        private void Cleanup()
        {
        }

        protected internal JigPromptOptions(string messageAndKeywords, string globalKeywords)
            : base(messageAndKeywords, globalKeywords)
        {
            bool flag = false;
            try
            {
                this.m_cursorType = CursorType.Crosshair;
                this.m_userInputControls = UserInputControls.Accept3dCoordinates;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        protected internal JigPromptOptions(string message)
            : base((message))
        {
            bool flag = false;
            try
            {
                this.m_cursorType = CursorType.Crosshair;
                this.m_userInputControls = UserInputControls.Accept3dCoordinates;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        protected internal JigPromptOptions()
            : base((""))
        {
            bool flag = false;
            try
            {
                this.m_cursorType = CursorType.Crosshair;
                this.m_userInputControls = UserInputControls.Accept3dCoordinates;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        protected internal void CalculateResult(IcEdJig.DragStatus status, PromptResult result)
        {
            // A positive status is a one-based keyword position: status 2 yields
            // Keywords[1].GlobalName with status Keyword, so it must not exceed the keyword count.
            if ((int)status > 0)
            {
                result.SetStatus(PromptStatus.Keyword);
                KeywordCollection keywords = this.Keywords;
                result.SetStringResult(keywords[(int)status - 1].GlobalName);
            }
            else if (status == IcEdJig.DragStatus.Modeless)
            {
                result.SetStatus(PromptStatus.Modeless);
            }
            else if (status == IcEdJig.DragStatus.Cancel)
            {
                result.SetStatus(PromptStatus.Cancel);
            }
            else if (status == IcEdJig.DragStatus.Null)
            {
                // For DragStatus.Null a set default value wins over a default keyword; with
                // neither, the result is None.
                if (this.UseDefaultValue)
                {
                    result.SetStatus(PromptStatus.OK);
                    result.SetValue(this.DefaultValueWorker);
                }
                else if (this.HasDefaultKeyword)
                {
                    result.SetStatus(PromptStatus.Keyword);
                    result.SetStringResult(this.Keywords.Default);
                }
                else
                {
                    result.SetStatus(PromptStatus.None);
                }
            }
            else if (status == IcEdJig.DragStatus.OK)
            {
                // Only the status is set here; no value is put into the result.
                result.SetStatus(PromptStatus.OK);
            }
            else
            {
                // Any status not matched above, including values outside the named ones, becomes
                // Other.
                result.SetStatus(PromptStatus.Other);
            }
        }

        /// <summary>
        /// Restores the same defaults the constructors set; the angle options call it after their
        /// base constructor has run.
        /// </summary>
        protected internal void CommonInit()
        {
            this.m_cursorType = CursorType.Crosshair;
            this.m_userInputControls = UserInputControls.Accept3dCoordinates;
        }

        public CursorType Cursor
        {
            get
            {
                return this.m_cursorType;
            }
            set
            {
                this.m_cursorType = value;
            }
        }

        public UserInputControls UserInputControls
        {
            get
            {
                return this.m_userInputControls;
            }
            set
            {
                this.m_userInputControls = value;
            }
        }

        /// <summary>
        /// The finally makes base.Dispose(true) run even if Cleanup throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.Cleanup();
                }
                finally
                {
                    base.Dispose((true));
                }
            }
            else
            {
                base.Dispose((false));
            }
        }

        private CursorType m_cursorType;

        private UserInputControls m_userInputControls;
    }
}

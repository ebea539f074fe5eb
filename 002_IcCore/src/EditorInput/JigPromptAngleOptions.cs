/*
 * Angle prompt options for jigs: the default value is kept boxed as a double in
 * DefaultValueWorker, and GetDefaultValueString formats it with the current angular unit format.
 * Each constructor runs CommonInit after the base constructor and, if that throws, disposes the
 * base before the exception propagates.
 */
using System;

namespace LanlaZa.EditorInput
{
    public sealed class JigPromptAngleOptions : JigPromptGeometryOptions
    {

        public JigPromptAngleOptions()
            : base((""))
        {
            // The flag is set only after CommonInit returns, so the finally disposes only when the
            // constructor is failing.
            bool flag = false;
            try
            {
                this.CommonInit();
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


        public JigPromptAngleOptions(string message)
            : base((message))
        {
            bool flag = false;
            try
            {
                this.CommonInit();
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


        public JigPromptAngleOptions(string messageAndKeywords, string globalKeywords)
            : base(messageAndKeywords, globalKeywords)
        {
            bool flag = false;
            try
            {
                this.CommonInit();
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

        protected internal override string GetDefaultValueString()
        {
            object defaultValueWorker = this.DefaultValueWorker;
            // With no default set this throws a NullReferenceException with its own message,
            // rather than failing in the unboxing cast below.
            if (defaultValueWorker == null)
            {
                throw new NullReferenceException("Default value is not set.");
            }
            double value = (double)defaultValueWorker;
            return Runtime.Converter.AngleToString(value, Runtime.AngularUnitFormat.Current, -1);
        }

        public double DefaultValue
        {
            get
            {
                // The unboxing cast throws when no default is set, or when DefaultValueWorker
                // holds a value that is not a double.
                return (double)this.DefaultValueWorker;
            }
            set
            {
                this.DefaultValueWorker = value;
            }
        }
    }
}

/*
 * Immutable pair of an Assert and an AssertNumberSpec, whose ToString gives a slash-joined label.
 */
using System;

namespace Wellario.EMS.Models.ASM
{
    public class AssertNumberSpecWithAssert
    {
        Assert mAssert;
        AssertNumberSpec mSpec;

        public Assert Assert
        {
            get { return mAssert; }
        }
        public AssertNumberSpec Spec
        {
            get { return mSpec; }
        }
        public AssertNumberSpecWithAssert(Assert assert, AssertNumberSpec spec)
        {
            mAssert = assert;
            mSpec = spec;
        }
        public override string ToString()
        {
            // If either part is null the label is empty. Otherwise name "A", style "B" and number
            // name "C" give "A/B/C".
            if (this.Assert == null || Spec == null) return String.Empty;
            return String.Format("{0}/{1}/{2}", this.Assert.Name, this.Assert.SpecificationStyle, Spec.NumberName);
        }
    }
}

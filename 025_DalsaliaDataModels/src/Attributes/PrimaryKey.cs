/*
 * An empty marker attribute; only its presence on a member carries meaning.
 */
using System;

namespace Dalsalia.Data.Models.Attributes
{
    public sealed class PrimaryKey : System.Attribute
    {
        public PrimaryKey()
        {
        }
    }
}

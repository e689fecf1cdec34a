/*
 * Declares one callback that takes a batch of messages as an untyped ArrayList.
 */
using System.Collections;

namespace Wellario.EMS.Models
{
    public interface IMuzi
    {
        void RecieveMessages(ArrayList messages);
    }
}

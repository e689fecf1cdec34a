/*
 * Serializable type with no state; it has only an empty public constructor.
 */
using System;

namespace Wellario.EMS.Models.EPA
{
    [System.Serializable()]
    public class BSB4FactoryTouchScreenMission
    {
        public BSB4FactoryTouchScreenMission()
        { }
    }
}

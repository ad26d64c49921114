/*
 * Marker attribute for classes; it carries no data and may appear only once on a class.
 */
using System;

namespace PRITEVIK.Mobile.Attributes
{
    [AttributeUsage( AttributeTargets.Class, AllowMultiple = false )]
    public class AutoRegisterAttribute : Attribute
    {
    }
}

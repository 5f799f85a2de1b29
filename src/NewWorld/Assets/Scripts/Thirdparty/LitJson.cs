/*
 * Support types for LitJson's reflection-based mapping: delegates for custom conversion in both
 * directions, as one generic public pair and one object-typed internal pair, plus a record of a
 * member's reflection data and whether it is a field.
 */
using System;
using System.Reflection;

namespace LitJson
{
    internal enum Condition
    {
        InArray,
        InObject,
        NotAProperty,
        Property,
        Value
    }
    internal delegate void ExporterFunc(object obj, JsonWriter writer);
    public delegate void ExporterFunc<T>(T obj, JsonWriter writer);
    internal delegate object ImporterFunc(object input);
    public delegate TValue ImporterFunc<TJson, TValue>(TJson input);
    internal struct PropertyMetadata
    {
        public MemberInfo Info;
        public bool       IsField;
        public Type       Type;
    }
    public delegate IJsonWrapper WrapperFactory();
}

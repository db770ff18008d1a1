// STAND-IN for the part of the Mapster object mapper that 002 calls (the served Mapster for net48,
// 7.3.0, needs Mapster.Core 1.2.0, which is not served). Compiled into CalreNix (net48).
// Adapt copies each public readable property of the source onto the writable property of the same
// name of the destination, converting between a value type and its nullable form and between
// convertible primitives; a list maps element by element. A TypeAdapterConfig holds no rules here.
namespace Mapster
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    public class TypeAdapterConfig
    {
        /// <summary>
        /// GlobalSettings carries no rules in this stub, while in Mapster the config holds the
        /// mapping rules that Adapt applies.
        /// </summary>
        public static TypeAdapterConfig GlobalSettings { get; } = new TypeAdapterConfig();
    }

    public static class TypeAdapter
    {
        public static TDestination Adapt<TDestination>(object source) => source.Adapt<TDestination>();
    }

    public static class TypeAdapterExtensions
    {
        public static TDestination Adapt<TDestination>(this object source)
        {
            return (TDestination)Map(source, typeof(TDestination), null);
        }

        /// <summary>
        /// This overload and the one below that takes a destination both ignore the config, unlike
        /// Mapster, where the config's rules change the result.
        /// </summary>
        public static TDestination Adapt<TDestination>(this object source, TypeAdapterConfig config)
        {
            return (TDestination)Map(source, typeof(TDestination), null);
        }

        public static TDestination Adapt<TSource, TDestination>(this TSource source, TDestination destination)
        {
            return (TDestination)Map(source, typeof(TDestination), destination);
        }

        public static TDestination Adapt<TSource, TDestination>(this TSource source, TDestination destination, TypeAdapterConfig config)
        {
            return (TDestination)Map(source, typeof(TDestination), destination);
        }

        private static object Map(object source, Type destinationType, object destination)
        {
            if (source == null)
            {
                return destination;
            }
            Type target = Nullable.GetUnderlyingType(destinationType) ?? destinationType;
            if (target.IsInstanceOfType(source) && (target.IsValueType || target == typeof(string)))
            {
                return source;
            }
            if (target.IsEnum)
            {
                return Enum.ToObject(target, source);
            }
            if (typeof(IConvertible).IsAssignableFrom(target) && source is IConvertible)
            {
                return Convert.ChangeType(source, target);
            }
            if (source is IEnumerable && !(source is string) && typeof(IEnumerable).IsAssignableFrom(destinationType))
            {
                Type elementType = destinationType.IsArray ? destinationType.GetElementType()
                    : destinationType.GetGenericArguments().FirstOrDefault() ?? typeof(object);
                IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
                foreach (object item in (IEnumerable)source)
                {
                    list.Add(Map(item, elementType, null));
                }
                if (destinationType.IsArray)
                {
                    Array array = Array.CreateInstance(elementType, list.Count);
                    list.CopyTo(array, 0);
                    return array;
                }
                return destinationType.IsAssignableFrom(list.GetType()) ? list : Activator.CreateInstance(destinationType, list);
            }
            object result = destination ?? Activator.CreateInstance(destinationType);
            // Only properties with the same name are matched. Mapster also flattens nested members
            // by default (Customer.Name onto CustomerName), and this stub does not.
            foreach (PropertyInfo to in destinationType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!to.CanWrite || to.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                PropertyInfo from = source.GetType().GetProperty(to.Name, BindingFlags.Public | BindingFlags.Instance);
                if (from == null || !from.CanRead || from.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                object value = from.GetValue(source, null);
                if (value == null)
                {
                    if (!to.PropertyType.IsValueType || Nullable.GetUnderlyingType(to.PropertyType) != null)
                    {
                        to.SetValue(result, null, null);
                    }
                    continue;
                }
                to.SetValue(result, to.PropertyType.IsInstanceOfType(value) ? value : Map(value, to.PropertyType, null), null);
            }
            return result;
        }
    }
}

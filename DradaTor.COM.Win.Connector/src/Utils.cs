/*
 * Copies public fields and properties from one object into a new instance of another type by
 * matching member names, which lets data move between types from different service namespaces that
 * share member names.
 */
using System;
using System.Reflection;

namespace DradaTor.COM.Win.Connector
{
    public static class Utils
    {
        public static Object CastToObject(Object sourceObject, Type destType, Object[] constructorArgs = null)
        {
            Object op = null;
            PropertyInfo[] destProps = null;
            FieldInfo[] destFields = null;
            PropertyInfo[] sourceProps = null;
            FieldInfo[] sourceFields = null;

            // The destination is built with its parameterless constructor unless constructor
            // arguments are given.
            if (constructorArgs == null)
                op = Activator.CreateInstance(destType);
            else
                op = Activator.CreateInstance(destType, constructorArgs);

            destFields = destType.GetFields();
            destProps = destType.GetProperties();

            sourceFields = sourceObject.GetType().GetFields();
            sourceProps = sourceObject.GetType().GetProperties();

            // For each public destination field, a readable source property with the same name
            // wins over a source field with that name; destination members with no match keep the
            // values the constructor gave them.
            foreach (FieldInfo destField in destFields)
            {
                Boolean copied = false;

                for (int i = 0; i < sourceProps.Length && !copied; i++)
                {
                    if (    sourceProps[i].CanRead
                        &&  sourceProps[i].Name == destField.Name)
                    {
                        Object value = sourceProps[i].GetValue(sourceObject, null);
                        // Values are assigned as they are, so reference members end up shared
                        // rather than cloned, and a type mismatch makes SetValue throw.
                        destField.SetValue(op, value);
                        copied = true;
                    }
                }

                for (int i = 0; i < sourceFields.Length && !copied; i++)
                {
                    if (sourceFields[i].Name == destField.Name)
                    {
                        Object value = sourceFields[i].GetValue(sourceObject);
                        destField.SetValue(op, value);
                        copied = true;
                    }
                }

            }

            foreach (PropertyInfo destProp in destProps)
            {
                // Read-only destination properties are skipped.
                if (destProp.CanWrite)
                {
                    Boolean copied = false;

                    for (int i = 0; i < sourceProps.Length && !copied; i++)
                    {
                        if (    sourceProps[i].CanRead
                            &&  sourceProps[i].Name == destProp.Name)
                        {
                            Object value = sourceProps[i].GetValue(sourceObject, null);
                            // Enums are converted by member name, so a value named Added in one
                            // enum type becomes Added in the destination's enum; this conversion
                            // happens only on the property-to-property path, and a name missing
                            // from the destination enum makes Enum.Parse throw.
                            if (value is Enum && destProp.PropertyType.IsEnum) value = Enum.Parse(destProp.PropertyType, value.ToString());
                            destProp.SetValue(op, value, null);
                            copied = true;
                        }
                    }

                    for (int i = 0; i < sourceFields.Length && !copied; i++)
                    {
                        if (sourceFields[i].Name == destProp.Name)
                        {
                            Object value = sourceFields[i].GetValue(sourceObject);
                            destProp.SetValue(op, value, null);
                            copied = true;
                        }
                    }
                }
            }

            return op;
        }
    }
}

// Stand-in for the Unity engine: JsonUtility, which reads and writes the serialized fields of
// plain [Serializable] classes, MonoBehaviours and ScriptableObjects as JSON.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace UnityEngine
{
    public static class JsonUtility
    {
        public static T FromJson<T>(string json)
        {
            return (T)FromJson(json, typeof(T));
        }

        public static object FromJson(string json, Type type)
        {
            object target = Activator.CreateInstance(type);
            FromJsonOverwrite(json, target);
            return target;
        }

        /// <summary>
        /// Fills the serialized fields named in the JSON; fields it doesn't name keep their values.
        /// </summary>
        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            JsonObject node = JsonNode.Parse(json) as JsonObject;
            if (node != null)
            {
                Fill(node, objectToOverwrite);
            }
        }

        public static string ToJson(object obj, bool prettyPrint = false)
        {
            return Write(obj).ToJsonString(new JsonSerializerOptions { WriteIndented = prettyPrint });
        }

        static IEnumerable<FieldInfo> SerializedFields(Type type)
        {
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized || typeof(Delegate).IsAssignableFrom(f.FieldType))
                    {
                        continue;
                    }
                    // Fields are chosen only by their own modifiers and attributes; a field whose
                    // type is a class or struct lacking [Serializable] is still read and written
                    // in this stub, unlike Unity's serializer, which skips such fields.
                    if (f.IsPublic || f.IsDefined(typeof(SerializeField), true))
                    {
                        yield return f;
                    }
                }
            }
        }

        static void Fill(JsonObject node, object target)
        {
            foreach (FieldInfo f in SerializedFields(target.GetType()))
            {
                if (node.TryGetPropertyValue(f.Name, out JsonNode value) && !typeof(Object).IsAssignableFrom(f.FieldType))
                {
                    f.SetValue(target, Read(value, f.FieldType, f.GetValue(target)));
                }
            }
        }

        static object Read(JsonNode value, Type type, object existing)
        {
            if (value == null)
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            if (type == typeof(string))
            {
                return value.GetValue<JsonElement>().ValueKind == JsonValueKind.String ? value.GetValue<string>() : value.ToJsonString();
            }
            if (type.IsEnum)
            {
                JsonElement e = value.GetValue<JsonElement>();
                return e.ValueKind == JsonValueKind.String ? Enum.Parse(type, e.GetString()) : Enum.ToObject(type, e.GetInt64());
            }
            if (type == typeof(bool))
            {
                return value.GetValue<bool>();
            }
            if (type.IsPrimitive || type == typeof(decimal))
            {
                return Convert.ChangeType(value.GetValue<JsonElement>().GetDouble(), type, CultureInfo.InvariantCulture);
            }
            if (type.IsArray || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)))
            {
                Type element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
                foreach (JsonNode item in (JsonArray)value)
                {
                    list.Add(Read(item, element, null));
                }
                if (!type.IsArray)
                {
                    return list;
                }
                Array array = Array.CreateInstance(element, list.Count);
                list.CopyTo(array, 0);
                return array;
            }
            object target = existing ?? Activator.CreateInstance(type);
            Fill((JsonObject)value, target);
            return target;
        }

        static JsonNode Write(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            Type type = obj.GetType();
            if (obj is string s)
            {
                return JsonValue.Create(s);
            }
            if (type.IsEnum)
            {
                return JsonValue.Create(Convert.ToInt64(obj, CultureInfo.InvariantCulture));
            }
            if (obj is bool b)
            {
                return JsonValue.Create(b);
            }
            if (type.IsPrimitive || type == typeof(decimal))
            {
                return JsonValue.Create(Convert.ToDouble(obj, CultureInfo.InvariantCulture));
            }
            if (obj is IList items)
            {
                JsonArray array = new JsonArray();
                foreach (object item in items)
                {
                    array.Add(Write(item));
                }
                return array;
            }
            JsonObject node = new JsonObject();
            foreach (FieldInfo f in SerializedFields(type))
            {
                if (!typeof(Object).IsAssignableFrom(f.FieldType))
                {
                    node[f.Name] = Write(f.GetValue(obj));
                }
            }
            return node;
        }
    }
}

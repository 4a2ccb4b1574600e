using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace JALLATIX.EIVS.CoreService.Utils
{
    /// <summary>
    /// Calls the [XmlMsgHandler] methods of the registered objects for an XML message: those of the
    /// type given with the message and those of the type read from the message at typeXPath. Each
    /// parameter gets the node its map names: the inner XML of an element with child elements,
    /// else its text converted to the parameter type; a missing node gives the default value.
    /// </summary>
    public class XmlMsgHandlerManager
    {
        private readonly string typeXPath;
        private readonly List<object> handlers = new List<object>();

        public XmlMsgHandlerManager(string typeXPath)
        {
            this.typeXPath = typeXPath;
        }

        public void AddHandler(object handler)
        {
            lock (handlers)
            {
                handlers.Add(handler);
            }
        }

        public void RemoveHandler(object handler)
        {
            lock (handlers)
            {
                handlers.Remove(handler);
            }
        }

        public void ClearHandler()
        {
            lock (handlers)
            {
                handlers.Clear();
            }
        }

        public void ProcessDocument(XmlDocument doc, string msgType)
        {
            XmlNode typeNode = doc.SelectSingleNode(typeXPath);
            var types = new[] { msgType, typeNode == null ? null : typeNode.InnerText.Trim() };
            object[] targets;
            lock (handlers)
            {
                targets = handlers.ToArray();
            }
            foreach (object target in targets)
            {
                foreach (MethodInfo method in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    foreach (XmlMsgHandlerAttribute attribute in method.GetCustomAttributes(typeof(XmlMsgHandlerAttribute), true))
                    {
                        if (types.Contains(attribute.MsgType))
                        {
                            method.Invoke(target, GetArguments(doc, method, attribute.Map));
                        }
                    }
                }
            }
        }

        private static object[] GetArguments(XmlDocument doc, MethodInfo method, string map)
        {
            Dictionary<string, string> paths = map.Trim().TrimStart('{').TrimEnd('}').Split(',')
                .Select(p => p.Split(new[] { ':' }, 2))
                .Where(p => p.Length == 2)
                .ToDictionary(p => p[0].Trim(), p => p[1].Trim());
            return method.GetParameters().Select(p =>
            {
                string path;
                XmlNode node = paths.TryGetValue(p.Name, out path) ? doc.SelectSingleNode(path) : null;
                if (node == null)
                {
                    return p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
                }
                string value = node.ChildNodes.OfType<XmlElement>().Any() ? node.InnerXml : node.InnerText;
                return TypeDescriptor.GetConverter(p.ParameterType).ConvertFromInvariantString(value);
            }).ToArray();
        }
    }
}

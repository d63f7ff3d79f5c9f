/*
 * Attribute that holds a display comment, plus an optional path and icon path, and tags
 * behavior-tree node classes and their argument fields.
 */
using System;

namespace ZalnoRel
{
    public class NodeCommentAttribute : Attribute
    {
        public string Comment { get; private set; }
        public string Path { get; private set; }
        public string IconPath { get; private set; }

        public NodeCommentAttribute(string comment, string path = null, string iconPath = null)
        {
            Comment = comment;
            Path = path;
            IconPath = iconPath;
        }
    }
}

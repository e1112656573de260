// Stand-in for Microsoft PowerPoint behind Spirit's PowerPoint interop interfaces (there is no COM and no
// PowerPoint on this machine). Application is created through its CoClass. It edits .pptx files directly
// (System.IO.Compression and XML): slides are deleted by their 1-based index, the shapes of the first slide
// master can be listed and deleted, and SaveAs writes the file back. A .ppt file is refused with an error.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
	public class ApplicationClass : Application
	{
		private readonly PresentationsClass presentations = new PresentationsClass();

		public Presentations Presentations
		{
			get { return presentations; }
		}

		public void Quit()
		{
			presentations.Close();
		}
	}

	internal class PresentationsClass : Presentations
	{
		private readonly List<PresentationClass> opened = new List<PresentationClass>();

		public int Count
		{
			get { return opened.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return opened.GetEnumerator();
		}

		/// <summary>
		/// ReadOnly, Untitled and WithWindow are ignored here, and anything but .pptx is refused,
		/// whereas PowerPoint opens .ppt files too.
		/// </summary>
		public Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow)
		{
			if (!string.Equals(Path.GetExtension(FileName), ".pptx", StringComparison.OrdinalIgnoreCase))
			{
				throw new NotSupportedException("只能处理.pptx文件，不能处理：" + FileName);
			}
			PresentationClass presentation = new PresentationClass(FileName);
			opened.Add(presentation);
			return presentation;
		}

		internal void Close()
		{
			foreach (PresentationClass presentation in opened)
			{
				presentation.Close();
			}
			opened.Clear();
		}
	}

	internal class PresentationClass : Presentation
	{
		internal static readonly XNamespace P = "http://schemas.openxmlformats.org/presentationml/2006/main";
		internal static readonly XNamespace R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
		private static readonly XNamespace Rel = "http://schemas.openxmlformats.org/package/2006/relationships";
		private static readonly XNamespace Types = "http://schemas.openxmlformats.org/package/2006/content-types";
		private readonly MemoryStream stream = new MemoryStream();
		private readonly ZipArchive zip;
		private readonly Dictionary<string, XDocument> parts = new Dictionary<string, XDocument>();

		internal PresentationClass(string fileName)
		{
			byte[] bytes = File.ReadAllBytes(fileName);
			stream.Write(bytes, 0, bytes.Length);
			zip = new ZipArchive(stream, ZipArchiveMode.Update, true);
		}

		internal XDocument Part(string name)
		{
			if (!parts.ContainsKey(name))
			{
				ZipArchiveEntry entry = zip.GetEntry(name);
				if (entry == null)
				{
					throw new InvalidDataException("文件中缺少 " + name);
				}
				using (Stream entryStream = entry.Open())
				{
					parts[name] = XDocument.Load(entryStream);
				}
			}
			return parts[name];
		}

		/// <summary>The part that relationship id of part source points at, and the relationship element.</summary>
		internal string Target(string source, string id, out XElement relationship)
		{
			string folder = Path.GetDirectoryName(source).Replace('\\', '/');
			string relsName = (folder == "" ? "" : folder + "/") + "_rels/" + Path.GetFileName(source) + ".rels";
			relationship = Part(relsName).Root.Elements(Rel + "Relationship").Single(r => (string)r.Attribute("Id") == id);
			string target = (string)relationship.Attribute("Target");
			return target.StartsWith("/") ? target.Substring(1) : Path.GetFullPath(Path.Combine("/" + folder, target)).Substring(Path.GetPathRoot(Path.GetFullPath("/")).Length).Replace('\\', '/');
		}

		internal void RemovePart(string name)
		{
			parts.Remove(name);
			zip.GetEntry(name)?.Delete();
			string rels = Path.GetDirectoryName(name).Replace('\\', '/') + "/_rels/" + Path.GetFileName(name) + ".rels";
			parts.Remove(rels);
			zip.GetEntry(rels)?.Delete();
			Part("[Content_Types].xml").Root.Elements(Types + "Override").Where(o => (string)o.Attribute("PartName") == "/" + name).Remove();
		}

		private XElement presentation
		{
			get { return Part("ppt/presentation.xml").Root; }
		}

		public Slides Slides
		{
			get { return new SlidesClass(this, presentation.Element(P + "sldIdLst")); }
		}

		public Master SlideMaster
		{
			get
			{
				XElement masterId = presentation.Element(P + "sldMasterIdLst").Elements(P + "sldMasterId").First();
				XElement relationship;
				return new MasterClass(this, Target("ppt/presentation.xml", (string)masterId.Attribute(R + "id"), out relationship));
			}
		}

		/// <summary>
		/// FileFormat and EmbedTrueTypeFonts are ignored, and the archive is disposed, so this
		/// presentation cannot be edited or saved again afterwards, unlike PowerPoint, which keeps
		/// it open under the new name.
		/// </summary>
		public void SaveAs(string FileName, PpSaveAsFileType FileFormat, MsoTriState EmbedTrueTypeFonts)
		{
			foreach (KeyValuePair<string, XDocument> part in parts)
			{
				zip.GetEntry(part.Key)?.Delete();
				using (Stream entryStream = zip.CreateEntry(part.Key).Open())
				{
					part.Value.Save(entryStream);
				}
			}
			zip.Dispose();
			File.WriteAllBytes(FileName, stream.ToArray());
		}

		internal void Close()
		{
			stream.Dispose();
		}
	}

	internal class SlidesClass : Slides
	{
		private readonly PresentationClass presentation;
		private readonly XElement list;

		internal SlidesClass(PresentationClass presentation, XElement list)
		{
			this.presentation = presentation;
			this.list = list;
		}

		private List<XElement> ids
		{
			get { return list == null ? new List<XElement>() : list.Elements(PresentationClass.P + "sldId").ToList(); }
		}

		public int Count
		{
			get { return ids.Count; }
		}

		public Slide this[object Index]
		{
			get { return new SlideClass(presentation, ids[Convert.ToInt32(Index) - 1]); }
		}

		public IEnumerator GetEnumerator()
		{
			return ids.Select(id => (Slide)new SlideClass(presentation, id)).GetEnumerator();
		}
	}

	internal class SlideClass : Slide
	{
		private readonly PresentationClass presentation;
		private readonly XElement id;

		internal SlideClass(PresentationClass presentation, XElement id)
		{
			this.presentation = presentation;
			this.id = id;
		}

		public void Delete()
		{
			XElement relationship;
			string part = presentation.Target("ppt/presentation.xml", (string)id.Attribute(PresentationClass.R + "id"), out relationship);
			relationship.Remove();
			id.Remove();
			presentation.RemovePart(part);
		}
	}

	internal class MasterClass : Master
	{
		private readonly PresentationClass presentation;
		private readonly string part;

		internal MasterClass(PresentationClass presentation, string part)
		{
			this.presentation = presentation;
			this.part = part;
		}

		public Shapes Shapes
		{
			get { return new ShapesClass(presentation.Part(part).Root.Element(PresentationClass.P + "cSld").Element(PresentationClass.P + "spTree")); }
		}
	}

	internal class ShapesClass : Shapes
	{
		private static readonly string[] ShapeNames = { "sp", "pic", "grpSp", "graphicFrame", "cxnSp" };
		private readonly XElement tree;

		internal ShapesClass(XElement tree)
		{
			this.tree = tree;
		}

		private List<Shape> shapes
		{
			get { return tree.Elements().Where(e => ShapeNames.Contains(e.Name.LocalName)).Select(e => (Shape)new ShapeClass(e)).ToList(); }
		}

		public int Count
		{
			get { return shapes.Count; }
		}

		/// <summary>
		/// Index must convert to an integer; a shape name, which PowerPoint accepts, throws here.
		/// </summary>
		public Shape this[object Index]
		{
			get { return shapes[Convert.ToInt32(Index) - 1]; }
		}

		public IEnumerator GetEnumerator()
		{
			return shapes.GetEnumerator();
		}

		public Placeholders Placeholders
		{
			// Throws in this stub; PowerPoint returns the placeholders collection.
			get { throw new NotSupportedException(); }
		}
	}

	internal class ShapeClass : Shape
	{
		private readonly XElement element;

		internal ShapeClass(XElement element)
		{
			this.element = element;
		}

		/// <summary>
		/// Only pictures, groups, placeholders and auto shapes are told apart here; tables, charts,
		/// connectors and other shapes that PowerPoint types separately come out as msoAutoShape or
		/// msoPlaceholder.
		/// </summary>
		public MsoShapeType Type
		{
			get
			{
				switch (element.Name.LocalName)
				{
					case "pic":
						return MsoShapeType.msoPicture;
					case "grpSp":
						return MsoShapeType.msoGroup;
					default:
						return element.Descendants(PresentationClass.P + "ph").Any() ? MsoShapeType.msoPlaceholder : MsoShapeType.msoAutoShape;
				}
			}
		}

		public void Delete()
		{
			element.Remove();
		}

		public TextFrame TextFrame
		{
			get { throw new NotSupportedException(); }
		}

		/// <summary>
		/// Always msoFalse here, and TextFrame throws, whereas PowerPoint reports whether the shape
		/// really has a text frame.
		/// </summary>
		public MsoTriState HasTextFrame
		{
			get { return MsoTriState.msoFalse; }
		}
	}
}

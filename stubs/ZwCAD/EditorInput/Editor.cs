// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System;
using System.Globalization;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;

namespace ZwSoft.ZwCAD.EditorInput
{
    /// <summary>
    /// The command line: messages and prompts go to standard output, each answer is a line of
    /// standard input. An empty line or the end of input cancels.
    /// </summary>
    public class Editor
    {
        readonly Document _document;
        ObjectId[] _implied = new ObjectId[0];

        internal Editor(Document document)
        {
            _document = document;
        }

        public void WriteMessage(string message)
        {
            Console.Write(message);
        }

        /// <summary>
        /// A point is typed as x,y or x,y,z; anything else is asked again.
        /// </summary>
        public PromptPointResult GetPoint(PromptPointOptions options)
        {
            string answer;
            while ((answer = ask(options.Message)) != null)
            {
                string[] parts = answer.Split(',');
                double[] xyz = new double[3];
                bool valid = parts.Length == 2 || parts.Length == 3;
                for (int i = 0; valid && i < parts.Length; i++)
                    valid = double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out xyz[i]);

                if (valid)
                    return new PromptPointResult(PromptStatus.OK, new Point3d(xyz[0], xyz[1], xyz[2]));

                WriteMessage("\nInvalid point.");
            }

            return new PromptPointResult(PromptStatus.Cancel, new Point3d());
        }

        /// <summary>
        /// An object is picked by typing its handle in hex; one of a class not allowed is refused
        /// with the reject message and asked again.
        /// </summary>
        public PromptEntityResult GetEntity(PromptEntityOptions options)
        {
            string answer;
            while ((answer = ask(options.Message)) != null)
            {
                ObjectId id;
                try
                {
                    id = _document.Database.GetObjectId(false, new Handle(Convert.ToInt64(answer, 16)), 0);
                }
                catch (Exception)
                {
                    WriteMessage("\nNo object found.");
                    continue;
                }

                if (options.Allows(id._object))
                    return new PromptEntityResult(PromptStatus.OK, id);

                WriteMessage("\n" + options.RejectMessage);
            }

            return new PromptEntityResult(PromptStatus.Cancel, ObjectId.Null);
        }

        /// <summary>
        /// The pickfirst set; Error when it is empty.
        /// </summary>
        public PromptSelectionResult SelectImplied()
        {
            if (_implied.Length == 0)
                return new PromptSelectionResult(PromptStatus.Error, null);

            return new PromptSelectionResult(PromptStatus.OK, new SelectionSet(_implied));
        }

        public void SetImpliedSelection(ObjectId[] selectedObjects)
        {
            _implied = selectedObjects;
        }

        string ask(string message)
        {
            WriteMessage("\n" + message + " ");
            string answer = Console.ReadLine();
            return string.IsNullOrEmpty(answer) ? null : answer;
        }
    }
}

using System.Collections.Generic;
using System.Linq;

namespace DormeMex
{
	class UndoRedoManager
	{
		private static UndoRedoManager instance;
		public static UndoRedoManager Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new UndoRedoManager();
				}
				return instance;
			}
		}

		/// <summary>
		/// Both stacks are static, so all callers share them.
		/// </summary>
		private static readonly Stack<OperationContainer> undoStack = new Stack<OperationContainer>();
		private static readonly Stack<OperationContainer> redoStack = new Stack<OperationContainer>();

		/// <summary>
		/// Walks from the bottom, oldest first, and moves the first in-memory image to a temp file.
		/// One is moved per push.
		/// </summary>
		private void storeExtraLimitImage(Stack<OperationContainer> stackContainer)
		{
			OperationContainer containerToStore = null;
			foreach (OperationContainer op in stackContainer.Reverse())
			{
				if (!op.ImageStoredInTempFolder)
				{
					containerToStore = op;
					break;
				}
			}
			if (containerToStore != null)
			{
				try
				{
					containerToStore.StoreImageInTempFolder();
				}
				catch (System.Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Push an operation
		/// </summary>
		/// <param name="operation"></param>
		public void PushUndo(OperationContainer operation)
		{
			undoStack.Push(operation);

			// At most three images per stack stay in memory. After five pushes, the two oldest are
			// on disk and the newest three are in memory, unless some were reloaded.
			if (undoStack.Count > 3)
			{
				try
				{
					storeExtraLimitImage(undoStack);
				}
				catch (System.Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Pop(remove) and return the top operation
		/// </summary>
		/// <returns></returns>
		public OperationContainer PopUndo()
		{			
			// Throws when empty; check IsUndoEmpty first.
			return undoStack.Pop();		
		}

		/// <summary>
		/// Push an operation
		/// </summary>
		/// <param name="operation"></param>
		public void PushRedo(OperationContainer operation)
		{
			redoStack.Push(operation);

			if (redoStack.Count > 3)
			{
				try
				{
					storeExtraLimitImage(redoStack);
				}
				catch (System.Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Pop(remove) and return the top operation
		/// </summary>
		/// <returns></returns>
		public OperationContainer PopRedo()
		{
			// Throws when empty; check IsRedoEmpty first.
			return redoStack.Pop();
		}

		/// <summary>
		/// Clear redo stack.
		/// </summary>
		public void ClearRedo()
		{
			redoStack.Clear();
		}

		/// <summary>
		/// Clear undo stack.
		/// </summary>
		public void ClearUndo()
		{
			undoStack.Clear();
		}

		/// <summary>
		/// Return the list of operations from first to last
		/// </summary>
		/// <returns></returns>
		public List<OperationContainer> GetOperationSequence()
		{
			// Oldest first.
			return undoStack.Reverse().ToList();
		}

		/// <summary>
		/// Return true if stack is empty.
		/// </summary>
		public bool IsUndoEmpty { get { return !undoStack.Any(); } }

		/// <summary>
		/// Return true if stack is empty.
		/// </summary>
		public bool IsRedoEmpty { get { return !redoStack.Any(); } }
	}
}

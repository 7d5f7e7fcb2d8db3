/*
 * Opens the Sudoku form, shows it, and drives it by clicking its own buttons. The tests check the
 * starting choices, the generated solution Result and the puzzle tabela at each size, and how the
 * level changes the number of empty cells. They also check that PrintBtn opens nothing without a
 * current puzzle, the SudokuRep layout, its PDF output and closing by ExitBtn. Parallel runs are
 * turned off for the assembly, because these tests share Application.OpenForms, the static
 * User.PdfDocs and the thread culture.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PPreview;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sudoku.Tests
{
	/// <summary>
	/// Jobs 1 to 5: the form as AppRun creates it, driven through its own buttons.
	/// </summary>
	public class SudokuTests
	{
		static Altetro.Sudoku Start()
		{
			Altetro.Sudoku form = new Altetro.Sudoku();
			form.Show();
			return form;
		}

		/// <summary>
		/// Flattens the whole control tree, since buttons can sit inside containers.
		/// </summary>
		static IEnumerable<Control> All(Control parent)
		{
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
		}

		/// <summary>
		/// Matches the exact type, because ExitBtn and PrintBtn derive from ProcesBtn and a looser
		/// test would pick the wrong button.
		/// </summary>
		static void Click<T>(Form form) where T : Button
		{
			((Button)All(form).First(c => c.GetType() == typeof(T))).PerformClick();
		}

		/// <summary>
		/// A zero in tabela marks a cell left empty for the player.
		/// </summary>
		static int Empty(Altetro.Sudoku form)
		{
			return form.tabela.Cast<int>().Count(n => n == 0);
		}

		[Fact]
		public void StartSelectsTheThirdOfFiveSizesAndLevels()
		{
			using (Altetro.Sudoku form = Start())
			{
				Assert.Equal(5, form.cbSize.Items.Count);
				Assert.Equal(5, form.cbx.Items.Count);
				Assert.Equal(2, form.cbSize.SelectedIndex);
				Assert.Equal(2, form.cbx.SelectedIndex);
				Assert.Equal(9, form.SuSize);
			}
		}

		[Fact]
		public void ProcesMakesAValidPuzzleAtEverySize()
		{
			using (Altetro.Sudoku form = Start())
			{
				// Size indexes 0 to 4 give 4, 6, 9, 12 and 16 cells a side, each equal to BlokW
				// times BlokH.
				for (int size = 0; size < 5; size++)
				{
					form.cbSize.SelectedIndex = size;
					Click<ProcesBtn>(form);
					int n = form.SuSize;
					Assert.Equal(n, form.BlokW * form.BlokH);
					Assert.Equal(new[] { 4, 6, 9, 12, 16 }[size], n);
					IEnumerable<int> all = Enumerable.Range(1, n);
					for (int i = 0; i < n; i++)
					{
						Assert.Equal(all, Enumerable.Range(0, n).Select(j => form.Result[i, j]).OrderBy(v => v));
						Assert.Equal(all, Enumerable.Range(0, n).Select(j => form.Result[j, i]).OrderBy(v => v));
						// Block i starts at row i/(n/BlokW)*BlokH and column i%(n/BlokW)*BlokW.
						// For example, with n=6, BlokW=3 and BlokH=2, block 3 starts at row 2 and
						// column 3.
						int top = i / (n / form.BlokW) * form.BlokH, left = i % (n / form.BlokW) * form.BlokW;
						Assert.Equal(all, Enumerable.Range(0, n).Select(c => form.Result[top + c / form.BlokW, left + c % form.BlokW]).OrderBy(v => v));
						// Each block has at least BlokW empty cells.
						Assert.True(Enumerable.Range(0, n).Count(c => form.tabela[top + c / form.BlokW, left + c % form.BlokW] == 0) >= form.BlokW);
						for (int j = 0; j < n; j++)
							Assert.True(form.tabela[i, j] == 0 || form.tabela[i, j] == form.Result[i, j]);
					}
				}
			}
		}

		[Fact]
		public void ProcesEmptiesMoreCellsAtAHigherLevel()
		{
			using (Altetro.Sudoku form = Start())
			{
				form.cbx.SelectedIndex = 0;
				Click<ProcesBtn>(form);
				int easy = Empty(form);
				// Level index 4 must empty more cells than index 0.
				form.cbx.SelectedIndex = 4;
				Click<ProcesBtn>(form);
				Assert.True(Empty(form) > easy);
			}
		}

		[Fact]
		public void PrintBeforeAnyPuzzleOrAfterAnotherSizeOpensNothing()
		{
			using (Altetro.Sudoku form = Start())
			{
				Click<PrintBtn>(form);
				// No puzzle yet, so the report window is not opened and the main form stays the
				// only open form.
				Assert.Null(form.tabela);
				Assert.Single(Application.OpenForms.Cast<Form>());

				Click<ProcesBtn>(form);
				// Changing the size drops the current puzzle, so PrintBtn again opens nothing.
				form.cbSize.SelectedIndex = 4;
				Click<PrintBtn>(form);
				Assert.Null(form.tabela);
				Assert.Single(Application.OpenForms.Cast<Form>());
			}
		}

		[Fact]
		public void PrintLaysOutThePuzzleAndItsSolution()
		{
			using (Altetro.Sudoku form = Start())
			{
				Click<ProcesBtn>(form);
				// Building the report fills the header with the puzzle, with empty cells as "",
				// and the footer with the solution.
				Altetro.SudokuRep rep = new Altetro.SudokuRep(form);
				int n = form.SuSize;
				// The header keeps its title and subtitle before the grid, and the credit after it.
				Assert.Equal(n * n + 3, rep.PageHeader.Labels.Count);
				Assert.Equal(n * n, rep.PageFooter.Labels.Count);
				for (int i = 0; i < n * n; i++)
				{
					int given = form.tabela[i / n, i % n];
					Assert.Equal(given > 0 ? given.ToString() : "", rep.PageHeader.Labels[i + 2].Text);
					Assert.Equal(form.Result[i / n, i % n].ToString(), rep.PageFooter.Labels[i].Text);
				}
				PreviewPrintController preview = new PreviewPrintController();
				rep.printDoc.PrintController = preview;
				rep.printDoc.Print();
				Assert.Single(preview.GetPreviewPageInfo());
			}
		}

		[Fact]
		public void ReportIsSavedAsPdf()
		{
			using (Altetro.Sudoku form = Start())
			{
				Click<ProcesBtn>(form);
				Altetro.SudokuRep rep = new Altetro.SudokuRep(form);
				// A GUID in the name keeps runs from reusing an old file.
				rep.PdfFilePath = Path.Combine(Path.GetTempPath(), "sudoku-" + System.Guid.NewGuid());
				string pdf = rep.CreatePdfFile();
				Assert.Equal(rep.PdfFilePath + ".pdf", pdf);
				Assert.StartsWith("%PDF", File.ReadAllText(pdf));
				Assert.Equal(1, PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount);
				File.Delete(pdf);

				// With PdfDocs at 0, CreatePdfFile writes nothing and returns "". The finally
				// block restores it for other tests.
				Altetro.User.PdfDocs = 0;
				try
				{
					Assert.Equal("", rep.CreatePdfFile());
					Assert.False(File.Exists(pdf));
				}
				finally
				{
					Altetro.User.PdfDocs = 1;
				}
			}
		}

		[Fact]
		public void ExitClosesTheWindow()
		{
			// No using block here, because ExitBtn disposes the form itself.
			Altetro.Sudoku form = Start();
			Click<ExitBtn>(form);
			Assert.True(form.IsDisposed);
		}
	}
}

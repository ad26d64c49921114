/*
 * Stores Document rows and their brand, type and category link rows through the shared
 * Helper.Connection, using "?" placeholders for values. Reads cover single and multiple ids, home
 * screen documents and link rows, and writes cover id-based deletes, download state and a full
 * sync from a service list. The InsertAsync and UpdateAsync overrides keep the link tables in step
 * with each document's Brands, Types and Categories, and UpdateOrInsertAsync depends on both. A
 * sync flags every row as deleted, clears the flag on rows the service list still contains, and
 * purges the rest; if it fails it clears all flags and rethrows.
 */
namespace DocumentApp.Core.Repositories
{
	using System;
	using System.Collections.Generic;
	using System.Threading.Tasks;
	using System.Text;
	using Models;
	using PRITEVIK.Mobile.Extensions;
	using Contracts;
	using System.Linq;
	using QueryResults;
	using System.Linq.Expressions;

	public abstract class DocumentRepositoryBase: DokuAppRepository<Document>, IDocumentRepository
	{
		public async Task<int> DeleteAsync(int[] ids)
		{
			// Builds one "?" per id so the values go as parameters. For example, ids {4,7,9} give
			// "delete from Document where Id in (?,?,?)". The affected row count is returned.
			var placeholders = string.Join(",", ids.Select(id => "?"));
			return await this.Helper.Connection.ExecuteAsync("delete from {0} where Id in ({1})".FormatWith(this.TableName, placeholders), ids.Cast<object>().ToArray()).ConfigureAwait(false);
		}

		/// <summary>
		/// The inner join returns only link rows whose document row still exists.
		/// </summary>
		public async Task<List<Document_Brand>> GetAllBrandsRelationsAsync()
		{
			return await this.Helper.Connection.QueryAsync<Document_Brand>(@"select db.* from Document d inner join Document_Brand db on (db.documentid = d.id)").ConfigureAwait(false);
		}

		public async Task<List<Document_Category>> GetAllCategoriesRelationsAsync()
		{
			return await this.Helper.Connection.QueryAsync<Document_Category>(@"select dc.* from Document d inner join Document_Category dc on (dc.documentid = d.id)").ConfigureAwait(false);
		}

		public async Task<List<Document_Type>> GetAllTypesRelationsAsync()
		{
			return await this.Helper.Connection.QueryAsync<Document_Type>(@"select dt.* from Document d inner join Document_Type dt on (dt.documentid = d.id)").ConfigureAwait(false);
		}

		public async Task<List<Document_Brand>> GetBrandRelationsAsync(int brandId)
		{
			// The brand filter sits in the join condition, so only links to that brand with an
			// existing document are returned.
			return await this.Helper.Connection.QueryAsync<Document_Brand>(@"select db.* from Document d inner join Document_Brand db on (db.documentid = d.id and db.BrandId = ?)", brandId).ConfigureAwait(false);
		}

		public async Task<List<Document>> GetAsync(int[] ids)
		{
			// Ids with no row are skipped, and no ordering is applied to the result.
			return await this.Helper
						.Connection
						.Table<Document>()
						.Where(c => ids.Contains(c.Id))
						.ToListAsync()
						.ConfigureAwait(false);
		}

		public async Task<List<Document>> GetAllTopDocumentsAsync()
		{
			// Keeps values strictly between 0 and 4, sorted ascending, so rows with zero or a
			// negative order are never returned.
			return await this.Table
					.Where(d => d.HomeScreenOrder > 0 && d.HomeScreenOrder < 4)
					.OrderBy(d => d.HomeScreenOrder)
					.ToListAsync().ConfigureAwait(false);
		}

		public async Task<Document> GetAsync(int id)
		{
			// Returns null when no row has this id.
			return await this.Table
			           .Where(c => c.Id == id)
						.FirstOrDefaultAsync()
						.ConfigureAwait(false);
		}

	    public async Task<int> MarkAllAsNotDownloadedAsync()
	    {
			// Clears the flag on every row, leaving hashes and timestamps as they are.
			return await this.Helper.Connection.ExecuteAsync("update Document set Downloaded = 0").ConfigureAwait(false);
	    }

		public async Task<int> SetLocalHashAsync(int id, string localHash)
		{
			return await this.Helper.Connection.ExecuteAsync("update Document set LocalPdfHash = ? where Id = ?", localHash, id).ConfigureAwait(false);
		}

		public async Task<int> SetDownloadedAsync(int id, bool downloaded, string localHash = null)
		{
			// DownloadedPdfUpdatedOn is copied from the same row's PdfUpdatedOn at update time.
			// With the default localHash, LocalPdfHash is set to null.
			return await this.Helper.Connection.ExecuteAsync("update Document set Downloaded = ?, DownloadedPdfUpdatedOn = PdfUpdatedOn, LocalPdfHash = ? where Id = ?", downloaded, localHash, id).ConfigureAwait(false);
		}

		public async Task UpdateOrInsertAsync(IList<Document> serviceDocuments)
		{
			var index = 0;
			// Rows are read in pages of five. For example, 12 rows are read at offsets 0, 5 and
			// 10.
			var bulk = 5;
			// Every row starts flagged. A matched row loses the flag through Map, and UpdateAsync
			// stores that change.
			await this.Helper.Connection.ExecuteAsync("update Document set IsDeleted = 1").ConfigureAwait(false);
			Exception error = null;
			try
			{
				// The count is taken once, before paging starts.
				var count = await this.Table.CountAsync().ConfigureAwait(false);
				while (index < count)
				{
					var dbDocuments = await this.Table.Skip(index).Take(bulk).ToListAsync().ConfigureAwait(false);
					foreach (var dbDocument in dbDocuments)
					{
						// Each stored row is looked up in the service list. Matched items are
						// removed from the caller's list, so afterwards it holds only documents
						// with no stored row.
						var serviceDocument = serviceDocuments.FirstOrDefault(d => d.Id == dbDocument.Id);
						if (serviceDocument != null)
						{
							Map(dbDocument, serviceDocument);
							await this.UpdateAsync(dbDocument).ConfigureAwait(false);
							serviceDocuments.Remove(serviceDocument);
						}
					}
					index += bulk;
				}
				// The remaining documents are inserted concurrently through the overridden
				// InsertAsync, which also writes their link rows.
				await Task.WhenAll(serviceDocuments.Select(async newDocument=>{
					return await this.InsertAsync(newDocument).ConfigureAwait(false);
				})).ConfigureAwait(false);
			}
			catch (Exception e)
			{
				error = e;
			}
			// On failure all flags are cleared so the purge below does not run, and rows already
			// updated keep their changes.
			if (error != null)
			{
				this.Error("Serious error in synchronization process", error);
				await this.Helper.Connection.ExecuteAsync("update Document set IsDeleted = 0").ConfigureAwait(false);
				throw error;
			}
			// Only rows that had no match in the service list are still flagged here.
			await this.Helper.Connection.ExecuteAsync("delete from Document where IsDeleted = 1").ConfigureAwait(false);
		}

		public async Task<FTSAnalyzeResult> AnalyzeForFullTextSearch(string textToSearchFor)
		{
			var analyzeResult = new FTSAnalyzeResult();
			
            // Wraps the term for a substring match. For example, "Pump" becomes "%pump%", and
            // COLLATE NOCASE makes the comparison case-insensitive.
            var lowerCaseValue = "%" + textToSearchFor.ToLower() + "%";
			const string query = @"SELECT Id as [Value] from Document WHERE (Title LIKE ? OR Description LIKE ? OR ProjectNumber LIKE ?) COLLATE NOCASE";
			var foundInProperties = await this.Helper.Connection.QueryAsync<IntResult>(query, lowerCaseValue, lowerCaseValue, lowerCaseValue);
			analyzeResult.FoundInProperties = foundInProperties.Select(d=>d.Value).ToList();
			
            // Collects downloaded documents not already matched by their properties, meaning ones
            // whose content still needs searching.
            var proceedToQueryBuilder = new StringBuilder("select Id as [Value] from Document WHERE Downloaded = 1");
			if (analyzeResult.FoundInProperties.Any())
			{
				// Ids are written into the SQL as numbers. For example, [3,8] give "3,8," before
				// the trailing comma is removed. An empty list adds no clause.
				proceedToQueryBuilder.Append(" AND Id NOT IN (");
				analyzeResult.FoundInProperties.ForEach(id=>proceedToQueryBuilder.AppendFormat("{0},", id));
				proceedToQueryBuilder.Remove(proceedToQueryBuilder.Length - 1, 1);
				proceedToQueryBuilder.Append(")");
			}
			var shouldProceedToContent = await this.Helper.Connection
													.QueryAsync<IntResult>(proceedToQueryBuilder.ToString(), NoQueryParameters)
													.ConfigureAwait(false);
			analyzeResult.ShouldProceedToContent = shouldProceedToContent.Select(r=>r.Value).ToList();
			return analyzeResult;
		}

		public override async Task<int> InsertAsync(Document document)
		{
			// The document row is written first, and the link rows are built from document.Id
			// afterwards.
			var result = await base.InsertAsync(document).ConfigureAwait(false);
			await InsertDependenciesAsync(document).ConfigureAwait(false);
			return result;
		}

		public override async Task<int> UpdateAsync(Document document)
		{
			// Old link rows are deleted and then rebuilt, so they match the current collections. A
			// null collection leaves no links of that kind.
			var result = await base.UpdateAsync(document);
			await RemoveDependenciesAsync(document);
			await InsertDependenciesAsync(document);
			return result;
		}

		/// <summary>
		/// Copies the service fields onto the stored row and clears IsDeleted so the sync keeps it.
		/// Id, Downloaded, LocalPdfHash and DownloadedPdfUpdatedOn are not copied, so local
		/// download state survives.
		/// </summary>
		private static void Map(Document destination, Document source)
		{
			destination.IsDeleted = false;
			destination.FileName = source.FileName;
			destination.IsNew = source.IsNew;
			destination.NewUntilDate = source.NewUntilDate;
			destination.Size = source.Size;
			destination.PageCount = source.PageCount;
			destination.UpdatedOn = source.UpdatedOn;
			destination.PdfUpdatedOn = source.PdfUpdatedOn;
			destination.PdfHash = source.PdfHash;
			destination.Title = source.Title;
			destination.Description = source.Description;
			destination.ActiveFrom = source.ActiveFrom;
			destination.CreatedOn = source.CreatedOn;
			destination.HomeScreenOrder = source.HomeScreenOrder;
			destination.ProjectNumber = source.ProjectNumber;
			destination.Types = source.Types;
			destination.Brands = source.Brands;
			destination.Categories = source.Categories;
			destination.SortOrder = source.SortOrder;
			destination.ThumbnailWidth = source.ThumbnailWidth;
			destination.ThumbnailHeight = source.ThumbnailHeight;
			destination.MediaType = source.MediaType;
			destination.Year = source.Year;
			destination.EndCustomerId = source.EndCustomerId;
			destination.CountryFlagId = source.CountryFlagId;
			destination.ProjectSizeId = source.ProjectSizeId;
			destination.ProductBrands = source.ProductBrands;
			destination.TargetGroups = source.TargetGroups;
			destination.AreaId = source.AreaId;
			destination.Area = source.Area;
		}

		/// <summary>
		/// Loads the whole link and lookup tables, joins them in memory and keeps the entries for
		/// this document. A link row with no matching lookup row drops out.
		/// </summary>
		private async Task IncludeDependenciesAsync(Document document)
		{
			var types = await this.Helper.Connection.Table<Document_Type>().ToListAsync().ConfigureAwait(false);
			var docTypes = await this.Helper.Connection.Table<DocumentType>().ToListAsync().ConfigureAwait(false);
			document.Types =
				types.Join(docTypes, dt => dt.TypeId, type => type.Id, (dt, type) => new { dt, type })
					.Where(b => b.dt.DocumentId == document.Id)
					.Select(b => b.type)
					.ToList();

			var brands = await this.Helper.Connection.Table<Document_Brand>().ToListAsync().ConfigureAwait(false);
			var dbbrands = await this.Helper.Connection.Table<Brand>().ToListAsync().ConfigureAwait(false);
			document.Brands =
				brands.Join(dbbrands, dt => dt.BrandId, brand => brand.Id, (dt, brand) => new { dt, brand })
					.Where(b => b.dt.DocumentId == document.Id)
					.Select(b => b.brand)
					.ToList();

			var categories = await this.Helper.Connection.Table<Document_Category>().ToListAsync().ConfigureAwait(false);
			var dbcategories = await this.Helper.Connection.Table<Category>().ToListAsync().ConfigureAwait(false);
			document.Categories =
				categories.Join(dbcategories, dt => dt.CategoryId, category => category.Id, (dt, category) => new { dt, category })
					.Where(b => b.dt.DocumentId == document.Id)
					.Select(b => b.category)
					.ToList();
		}

		protected virtual async Task InsertDependenciesAsync(Document document)
		{
			// Each non-null collection yields one link row per element, and a null collection is
			// skipped.
			if (document.Brands != null)
			{
				var brandsRelations = document.Brands.Select(b => new Document_Brand{DocumentId = document.Id, BrandId = b.Id}).ToArray();
				await this.Helper.Connection.InsertAllAsync(brandsRelations).ConfigureAwait(false);	
			}
			if (document.Types != null)
			{
				await this.Helper.Connection.InsertAllAsync(document.Types.Select(t=>new Document_Type{DocumentId = document.Id, TypeId = t.Id})).ConfigureAwait(false);
			}
			if (document.Categories != null)
			{
				await this.Helper.Connection.InsertAllAsync(document.Categories.Select(c=>new Document_Category{DocumentId = document.Id, CategoryId = c.Id})).ConfigureAwait(false);
			}
		}

		protected virtual async Task RemoveDependenciesAsync(Document doc)
		{
			// Removes only this document's link rows and leaves the document row in place.
			await this.Helper.Connection.ExecuteAsync("delete from Document_Type where DocumentId = ?", doc.Id).ConfigureAwait(false);
			await this.Helper.Connection.ExecuteAsync("delete from Document_Brand where DocumentId = ?", doc.Id).ConfigureAwait(false);
			await this.Helper.Connection.ExecuteAsync("delete from Document_Category where DocumentId = ?", doc.Id).ConfigureAwait(false);
		}

		public virtual async Task RemoveAllDependenciesAsync()
		{
			// Empties all three link tables while keeping the document rows.
			await this.Helper.Connection.ExecuteAsync("delete from Document_Type").ConfigureAwait(false);
			await this.Helper.Connection.ExecuteAsync("delete from Document_Brand").ConfigureAwait(false);
			await this.Helper.Connection.ExecuteAsync("delete from Document_Category").ConfigureAwait(false);
		}
	}
}

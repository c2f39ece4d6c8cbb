/*
 * Gives named, read-only access to single rows of the sheet by fixed position: each property here,
 * from none357 to none723, returns the entry of the shared field _rows at the number in its own
 * name. The properties keep no state of their own and don't call one another, so _rows is the only
 * data they share, and every read is resolved against its current contents. They add naming only;
 * a caller gets exactly what indexing _rows at that position would give.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zenject;
namespace MetaSheetsQuestsDataTypes
{
	public partial class SheetQ_Chapter_6 : IEnumerable
	{
		/// <summary>
		/// First and lowest accessor in this run. The position is a constant written into the
		/// getter, not computed from the name at run time, so renaming the property leaves the row
		/// it returns unchanged.
		/// </summary>
		public Q_Chapter_6 none357 {
			get { return _rows[357]; }
		}
		/// <summary>
		/// Positions rise by one per accessor with no gaps from none357 up to none723, so the
		/// accessor for position N sits N − 357 entries after the first one; for this one that is
		/// 358 − 357 = 1.
		/// </summary>
		public Q_Chapter_6 none358 {
			get { return _rows[358]; }
		}
		public Q_Chapter_6 none359 {
			get { return _rows[359]; }
		}
		public Q_Chapter_6 none360 {
			get { return _rows[360]; }
		}
		public Q_Chapter_6 none361 {
			get { return _rows[361]; }
		}
		public Q_Chapter_6 none362 {
			get { return _rows[362]; }
		}
		public Q_Chapter_6 none363 {
			get { return _rows[363]; }
		}
		public Q_Chapter_6 none364 {
			get { return _rows[364]; }
		}
		public Q_Chapter_6 none365 {
			get { return _rows[365]; }
		}
		public Q_Chapter_6 none366 {
			get { return _rows[366]; }
		}
		/// <summary>
		/// Worked count: none367 is the eleventh accessor, since 367 − 357 + 1 = 11; the same
		/// formula gives the place of any accessor in this run from its number alone.
		/// </summary>
		public Q_Chapter_6 none367 {
			get { return _rows[367]; }
		}
		public Q_Chapter_6 none368 {
			get { return _rows[368]; }
		}
		public Q_Chapter_6 none369 {
			get { return _rows[369]; }
		}
		public Q_Chapter_6 none370 {
			get { return _rows[370]; }
		}
		public Q_Chapter_6 none371 {
			get { return _rows[371]; }
		}
		public Q_Chapter_6 none372 {
			get { return _rows[372]; }
		}
		public Q_Chapter_6 none373 {
			get { return _rows[373]; }
		}
		public Q_Chapter_6 none374 {
			get { return _rows[374]; }
		}
		public Q_Chapter_6 none375 {
			get { return _rows[375]; }
		}
		public Q_Chapter_6 none376 {
			get { return _rows[376]; }
		}
		public Q_Chapter_6 none377 {
			get { return _rows[377]; }
		}
		public Q_Chapter_6 none378 {
			get { return _rows[378]; }
		}
		public Q_Chapter_6 none379 {
			get { return _rows[379]; }
		}
		public Q_Chapter_6 none380 {
			get { return _rows[380]; }
		}
		public Q_Chapter_6 none381 {
			get { return _rows[381]; }
		}
		public Q_Chapter_6 none382 {
			get { return _rows[382]; }
		}
		/// <summary>
		/// No setter exists on this or any accessor here, so code that needs to replace the row at
		/// 383 can't do it through the property and has to write to _rows directly.
		/// </summary>
		public Q_Chapter_6 none383 {
			get { return _rows[383]; }
		}
		public Q_Chapter_6 none384 {
			get { return _rows[384]; }
		}
		public Q_Chapter_6 none385 {
			get { return _rows[385]; }
		}
		public Q_Chapter_6 none386 {
			get { return _rows[386]; }
		}
		public Q_Chapter_6 none387 {
			get { return _rows[387]; }
		}
		public Q_Chapter_6 none388 {
			get { return _rows[388]; }
		}
		public Q_Chapter_6 none389 {
			get { return _rows[389]; }
		}
		public Q_Chapter_6 none390 {
			get { return _rows[390]; }
		}
		public Q_Chapter_6 none391 {
			get { return _rows[391]; }
		}
		public Q_Chapter_6 none392 {
			get { return _rows[392]; }
		}
		public Q_Chapter_6 none393 {
			get { return _rows[393]; }
		}
		public Q_Chapter_6 none394 {
			get { return _rows[394]; }
		}
		public Q_Chapter_6 none395 {
			get { return _rows[395]; }
		}
		public Q_Chapter_6 none396 {
			get { return _rows[396]; }
		}
		public Q_Chapter_6 none397 {
			get { return _rows[397]; }
		}
		public Q_Chapter_6 none398 {
			get { return _rows[398]; }
		}
		public Q_Chapter_6 none399 {
			get { return _rows[399]; }
		}
		/// <summary>
		/// none400 is the 44th accessor (400 − 357 + 1 = 44). Each accessor takes no argument, so a
		/// row whose position is only known at run time has to be read by indexing _rows, not
		/// through these properties.
		/// </summary>
		public Q_Chapter_6 none400 {
			get { return _rows[400]; }
		}
		public Q_Chapter_6 none401 {
			get { return _rows[401]; }
		}
		public Q_Chapter_6 none402 {
			get { return _rows[402]; }
		}
		public Q_Chapter_6 none403 {
			get { return _rows[403]; }
		}
		public Q_Chapter_6 none404 {
			get { return _rows[404]; }
		}
		public Q_Chapter_6 none405 {
			get { return _rows[405]; }
		}
		public Q_Chapter_6 none406 {
			get { return _rows[406]; }
		}
		public Q_Chapter_6 none407 {
			get { return _rows[407]; }
		}
		public Q_Chapter_6 none408 {
			get { return _rows[408]; }
		}
		public Q_Chapter_6 none409 {
			get { return _rows[409]; }
		}
		public Q_Chapter_6 none410 {
			get { return _rows[410]; }
		}
		public Q_Chapter_6 none411 {
			get { return _rows[411]; }
		}
		public Q_Chapter_6 none412 {
			get { return _rows[412]; }
		}
		public Q_Chapter_6 none413 {
			get { return _rows[413]; }
		}
		public Q_Chapter_6 none414 {
			get { return _rows[414]; }
		}
		public Q_Chapter_6 none415 {
			get { return _rows[415]; }
		}
		public Q_Chapter_6 none416 {
			get { return _rows[416]; }
		}
		public Q_Chapter_6 none417 {
			get { return _rows[417]; }
		}
		public Q_Chapter_6 none418 {
			get { return _rows[418]; }
		}
		/// <summary>
		/// Each call performs a fresh lookup and keeps nothing, so if the entry at 419 in _rows is
		/// replaced between two reads, the second read returns the new entry.
		/// </summary>
		public Q_Chapter_6 none419 {
			get { return _rows[419]; }
		}
		public Q_Chapter_6 none420 {
			get { return _rows[420]; }
		}
		public Q_Chapter_6 none421 {
			get { return _rows[421]; }
		}
		public Q_Chapter_6 none422 {
			get { return _rows[422]; }
		}
		public Q_Chapter_6 none423 {
			get { return _rows[423]; }
		}
		public Q_Chapter_6 none424 {
			get { return _rows[424]; }
		}
		public Q_Chapter_6 none425 {
			get { return _rows[425]; }
		}
		public Q_Chapter_6 none426 {
			get { return _rows[426]; }
		}
		public Q_Chapter_6 none427 {
			get { return _rows[427]; }
		}
		public Q_Chapter_6 none428 {
			get { return _rows[428]; }
		}
		public Q_Chapter_6 none429 {
			get { return _rows[429]; }
		}
		public Q_Chapter_6 none430 {
			get { return _rows[430]; }
		}
		public Q_Chapter_6 none431 {
			get { return _rows[431]; }
		}
		public Q_Chapter_6 none432 {
			get { return _rows[432]; }
		}
		public Q_Chapter_6 none433 {
			get { return _rows[433]; }
		}
		public Q_Chapter_6 none434 {
			get { return _rows[434]; }
		}
		public Q_Chapter_6 none435 {
			get { return _rows[435]; }
		}
		/// <summary>
		/// The literal index has to match the number in the name; if this getter read _rows[437],
		/// callers of none436 would silently get the neighbouring row, and nothing in this code
		/// would catch it.
		/// </summary>
		public Q_Chapter_6 none436 {
			get { return _rows[436]; }
		}
		public Q_Chapter_6 none437 {
			get { return _rows[437]; }
		}
		public Q_Chapter_6 none438 {
			get { return _rows[438]; }
		}
		public Q_Chapter_6 none439 {
			get { return _rows[439]; }
		}
		public Q_Chapter_6 none440 {
			get { return _rows[440]; }
		}
		public Q_Chapter_6 none441 {
			get { return _rows[441]; }
		}
		public Q_Chapter_6 none442 {
			get { return _rows[442]; }
		}
		public Q_Chapter_6 none443 {
			get { return _rows[443]; }
		}
		public Q_Chapter_6 none444 {
			get { return _rows[444]; }
		}
		public Q_Chapter_6 none445 {
			get { return _rows[445]; }
		}
		public Q_Chapter_6 none446 {
			get { return _rows[446]; }
		}
		public Q_Chapter_6 none447 {
			get { return _rows[447]; }
		}
		public Q_Chapter_6 none448 {
			get { return _rows[448]; }
		}
		public Q_Chapter_6 none449 {
			get { return _rows[449]; }
		}
		public Q_Chapter_6 none450 {
			get { return _rows[450]; }
		}
		public Q_Chapter_6 none451 {
			get { return _rows[451]; }
		}
		public Q_Chapter_6 none452 {
			get { return _rows[452]; }
		}
		/// <summary>
		/// No guard wraps the lookup: if _rows has nothing at 453, the outcome is whatever its
		/// indexer does for an absent position, and that result or exception passes straight to the
		/// caller.
		/// </summary>
		public Q_Chapter_6 none453 {
			get { return _rows[453]; }
		}
		public Q_Chapter_6 none454 {
			get { return _rows[454]; }
		}
		public Q_Chapter_6 none455 {
			get { return _rows[455]; }
		}
		public Q_Chapter_6 none456 {
			get { return _rows[456]; }
		}
		public Q_Chapter_6 none457 {
			get { return _rows[457]; }
		}
		public Q_Chapter_6 none458 {
			get { return _rows[458]; }
		}
		public Q_Chapter_6 none459 {
			get { return _rows[459]; }
		}
		public Q_Chapter_6 none460 {
			get { return _rows[460]; }
		}
		public Q_Chapter_6 none461 {
			get { return _rows[461]; }
		}
		public Q_Chapter_6 none462 {
			get { return _rows[462]; }
		}
		public Q_Chapter_6 none463 {
			get { return _rows[463]; }
		}
		public Q_Chapter_6 none464 {
			get { return _rows[464]; }
		}
		public Q_Chapter_6 none465 {
			get { return _rows[465]; }
		}
		public Q_Chapter_6 none466 {
			get { return _rows[466]; }
		}
		public Q_Chapter_6 none467 {
			get { return _rows[467]; }
		}
		public Q_Chapter_6 none468 {
			get { return _rows[468]; }
		}
		public Q_Chapter_6 none469 {
			get { return _rows[469]; }
		}
		/// <summary>
		/// Whatever _rows holds at 471, including a default entry, is returned as is; the getter
		/// does no substitution or validation of the row's contents.
		/// </summary>
		public Q_Chapter_6 none470 {
			get { return _rows[470]; }
		}
		public Q_Chapter_6 none471 {
			get { return _rows[471]; }
		}
		public Q_Chapter_6 none472 {
			get { return _rows[472]; }
		}
		public Q_Chapter_6 none473 {
			get { return _rows[473]; }
		}
		public Q_Chapter_6 none474 {
			get { return _rows[474]; }
		}
		public Q_Chapter_6 none475 {
			get { return _rows[475]; }
		}
		public Q_Chapter_6 none476 {
			get { return _rows[476]; }
		}
		public Q_Chapter_6 none477 {
			get { return _rows[477]; }
		}
		public Q_Chapter_6 none478 {
			get { return _rows[478]; }
		}
		public Q_Chapter_6 none479 {
			get { return _rows[479]; }
		}
		public Q_Chapter_6 none480 {
			get { return _rows[480]; }
		}
		public Q_Chapter_6 none481 {
			get { return _rows[481]; }
		}
		public Q_Chapter_6 none482 {
			get { return _rows[482]; }
		}
		public Q_Chapter_6 none483 {
			get { return _rows[483]; }
		}
		public Q_Chapter_6 none484 {
			get { return _rows[484]; }
		}
		public Q_Chapter_6 none485 {
			get { return _rows[485]; }
		}
		public Q_Chapter_6 none486 {
			get { return _rows[486]; }
		}
		/// <summary>
		/// Accessors don't depend on one another and need no call order among themselves; reading
		/// none487 before or after any other accessor gives the same result as long as _rows is
		/// unchanged in between.
		/// </summary>
		public Q_Chapter_6 none487 {
			get { return _rows[487]; }
		}
		public Q_Chapter_6 none488 {
			get { return _rows[488]; }
		}
		public Q_Chapter_6 none489 {
			get { return _rows[489]; }
		}
		public Q_Chapter_6 none490 {
			get { return _rows[490]; }
		}
		public Q_Chapter_6 none491 {
			get { return _rows[491]; }
		}
		public Q_Chapter_6 none492 {
			get { return _rows[492]; }
		}
		public Q_Chapter_6 none493 {
			get { return _rows[493]; }
		}
		public Q_Chapter_6 none494 {
			get { return _rows[494]; }
		}
		public Q_Chapter_6 none495 {
			get { return _rows[495]; }
		}
		public Q_Chapter_6 none496 {
			get { return _rows[496]; }
		}
		public Q_Chapter_6 none497 {
			get { return _rows[497]; }
		}
		public Q_Chapter_6 none498 {
			get { return _rows[498]; }
		}
		public Q_Chapter_6 none499 {
			get { return _rows[499]; }
		}
		/// <summary>
		/// none500 is 143 entries after the first accessor (500 − 357 = 143) and 223 before the
		/// last (723 − 500 = 223); with itself that accounts for 143 + 1 + 223 = 367 accessors.
		/// </summary>
		public Q_Chapter_6 none500 {
			get { return _rows[500]; }
		}
		public Q_Chapter_6 none501 {
			get { return _rows[501]; }
		}
		public Q_Chapter_6 none502 {
			get { return _rows[502]; }
		}
		public Q_Chapter_6 none503 {
			get { return _rows[503]; }
		}
		public Q_Chapter_6 none504 {
			get { return _rows[504]; }
		}
		public Q_Chapter_6 none505 {
			get { return _rows[505]; }
		}
		public Q_Chapter_6 none506 {
			get { return _rows[506]; }
		}
		public Q_Chapter_6 none507 {
			get { return _rows[507]; }
		}
		public Q_Chapter_6 none508 {
			get { return _rows[508]; }
		}
		public Q_Chapter_6 none509 {
			get { return _rows[509]; }
		}
		public Q_Chapter_6 none510 {
			get { return _rows[510]; }
		}
		public Q_Chapter_6 none511 {
			get { return _rows[511]; }
		}
		public Q_Chapter_6 none512 {
			get { return _rows[512]; }
		}
		public Q_Chapter_6 none513 {
			get { return _rows[513]; }
		}
		public Q_Chapter_6 none514 {
			get { return _rows[514]; }
		}
		public Q_Chapter_6 none515 {
			get { return _rows[515]; }
		}
		public Q_Chapter_6 none516 {
			get { return _rows[516]; }
		}
		public Q_Chapter_6 none517 {
			get { return _rows[517]; }
		}
		public Q_Chapter_6 none518 {
			get { return _rows[518]; }
		}
		public Q_Chapter_6 none519 {
			get { return _rows[519]; }
		}
		/// <summary>
		/// These getters don't fill _rows; a read here returns a meaningful row only once _rows
		/// already holds an entry at 520.
		/// </summary>
		public Q_Chapter_6 none520 {
			get { return _rows[520]; }
		}
		public Q_Chapter_6 none521 {
			get { return _rows[521]; }
		}
		public Q_Chapter_6 none522 {
			get { return _rows[522]; }
		}
		public Q_Chapter_6 none523 {
			get { return _rows[523]; }
		}
		public Q_Chapter_6 none524 {
			get { return _rows[524]; }
		}
		public Q_Chapter_6 none525 {
			get { return _rows[525]; }
		}
		public Q_Chapter_6 none526 {
			get { return _rows[526]; }
		}
		public Q_Chapter_6 none527 {
			get { return _rows[527]; }
		}
		public Q_Chapter_6 none528 {
			get { return _rows[528]; }
		}
		public Q_Chapter_6 none529 {
			get { return _rows[529]; }
		}
		public Q_Chapter_6 none530 {
			get { return _rows[530]; }
		}
		public Q_Chapter_6 none531 {
			get { return _rows[531]; }
		}
		public Q_Chapter_6 none532 {
			get { return _rows[532]; }
		}
		public Q_Chapter_6 none533 {
			get { return _rows[533]; }
		}
		public Q_Chapter_6 none534 {
			get { return _rows[534]; }
		}
		public Q_Chapter_6 none535 {
			get { return _rows[535]; }
		}
		public Q_Chapter_6 none536 {
			get { return _rows[536]; }
		}
		public Q_Chapter_6 none537 {
			get { return _rows[537]; }
		}
		public Q_Chapter_6 none538 {
			get { return _rows[538]; }
		}
		public Q_Chapter_6 none539 {
			get { return _rows[539]; }
		}
		/// <summary>
		/// Middle of the run: 183 accessors come before it (357 to 539) and 183 after it (541 to
		/// 723).
		/// </summary>
		public Q_Chapter_6 none540 {
			get { return _rows[540]; }
		}
		public Q_Chapter_6 none541 {
			get { return _rows[541]; }
		}
		public Q_Chapter_6 none542 {
			get { return _rows[542]; }
		}
		public Q_Chapter_6 none543 {
			get { return _rows[543]; }
		}
		public Q_Chapter_6 none544 {
			get { return _rows[544]; }
		}
		public Q_Chapter_6 none545 {
			get { return _rows[545]; }
		}
		public Q_Chapter_6 none546 {
			get { return _rows[546]; }
		}
		public Q_Chapter_6 none547 {
			get { return _rows[547]; }
		}
		public Q_Chapter_6 none548 {
			get { return _rows[548]; }
		}
		public Q_Chapter_6 none549 {
			get { return _rows[549]; }
		}
		public Q_Chapter_6 none550 {
			get { return _rows[550]; }
		}
		public Q_Chapter_6 none551 {
			get { return _rows[551]; }
		}
		public Q_Chapter_6 none552 {
			get { return _rows[552]; }
		}
		/// <summary>
		/// Every name shares the prefix none, so only the numeric suffix tells the accessors apart;
		/// that suffix, not any field of the returned row, decides which entry comes back.
		/// </summary>
		public Q_Chapter_6 none553 {
			get { return _rows[553]; }
		}
		public Q_Chapter_6 none554 {
			get { return _rows[554]; }
		}
		public Q_Chapter_6 none555 {
			get { return _rows[555]; }
		}
		public Q_Chapter_6 none556 {
			get { return _rows[556]; }
		}
		public Q_Chapter_6 none557 {
			get { return _rows[557]; }
		}
		public Q_Chapter_6 none558 {
			get { return _rows[558]; }
		}
		public Q_Chapter_6 none559 {
			get { return _rows[559]; }
		}
		public Q_Chapter_6 none560 {
			get { return _rows[560]; }
		}
		public Q_Chapter_6 none561 {
			get { return _rows[561]; }
		}
		public Q_Chapter_6 none562 {
			get { return _rows[562]; }
		}
		public Q_Chapter_6 none563 {
			get { return _rows[563]; }
		}
		public Q_Chapter_6 none564 {
			get { return _rows[564]; }
		}
		public Q_Chapter_6 none565 {
			get { return _rows[565]; }
		}
		public Q_Chapter_6 none566 {
			get { return _rows[566]; }
		}
		public Q_Chapter_6 none567 {
			get { return _rows[567]; }
		}
		public Q_Chapter_6 none568 {
			get { return _rows[568]; }
		}
		public Q_Chapter_6 none569 {
			get { return _rows[569]; }
		}
		/// <summary>
		/// The return type is Q_Chapter_6 here as on every other accessor, so the row at 571 comes
		/// back with the same static type as a row from any other position.
		/// </summary>
		public Q_Chapter_6 none570 {
			get { return _rows[570]; }
		}
		public Q_Chapter_6 none571 {
			get { return _rows[571]; }
		}
		public Q_Chapter_6 none572 {
			get { return _rows[572]; }
		}
		public Q_Chapter_6 none573 {
			get { return _rows[573]; }
		}
		public Q_Chapter_6 none574 {
			get { return _rows[574]; }
		}
		public Q_Chapter_6 none575 {
			get { return _rows[575]; }
		}
		public Q_Chapter_6 none576 {
			get { return _rows[576]; }
		}
		public Q_Chapter_6 none577 {
			get { return _rows[577]; }
		}
		public Q_Chapter_6 none578 {
			get { return _rows[578]; }
		}
		public Q_Chapter_6 none579 {
			get { return _rows[579]; }
		}
		public Q_Chapter_6 none580 {
			get { return _rows[580]; }
		}
		public Q_Chapter_6 none581 {
			get { return _rows[581]; }
		}
		public Q_Chapter_6 none582 {
			get { return _rows[582]; }
		}
		public Q_Chapter_6 none583 {
			get { return _rows[583]; }
		}
		public Q_Chapter_6 none584 {
			get { return _rows[584]; }
		}
		public Q_Chapter_6 none585 {
			get { return _rows[585]; }
		}
		public Q_Chapter_6 none586 {
			get { return _rows[586]; }
		}
		/// <summary>
		/// When positions in _rows are shifted, every literal from 357 to 723 has to move with
		/// them; this accessor keeps pointing at 587 even if the row that used to be there now
		/// lives at another position.
		/// </summary>
		public Q_Chapter_6 none587 {
			get { return _rows[587]; }
		}
		public Q_Chapter_6 none588 {
			get { return _rows[588]; }
		}
		public Q_Chapter_6 none589 {
			get { return _rows[589]; }
		}
		public Q_Chapter_6 none590 {
			get { return _rows[590]; }
		}
		public Q_Chapter_6 none591 {
			get { return _rows[591]; }
		}
		public Q_Chapter_6 none592 {
			get { return _rows[592]; }
		}
		public Q_Chapter_6 none593 {
			get { return _rows[593]; }
		}
		public Q_Chapter_6 none594 {
			get { return _rows[594]; }
		}
		public Q_Chapter_6 none595 {
			get { return _rows[595]; }
		}
		public Q_Chapter_6 none596 {
			get { return _rows[596]; }
		}
		public Q_Chapter_6 none597 {
			get { return _rows[597]; }
		}
		public Q_Chapter_6 none598 {
			get { return _rows[598]; }
		}
		public Q_Chapter_6 none599 {
			get { return _rows[599]; }
		}
		/// <summary>
		/// none600 is the 244th accessor (600 − 357 + 1 = 244); the properties appear in ascending
		/// index order, which keeps a given position easy to find when editing.
		/// </summary>
		public Q_Chapter_6 none600 {
			get { return _rows[600]; }
		}
		public Q_Chapter_6 none601 {
			get { return _rows[601]; }
		}
		public Q_Chapter_6 none602 {
			get { return _rows[602]; }
		}
		public Q_Chapter_6 none603 {
			get { return _rows[603]; }
		}
		public Q_Chapter_6 none604 {
			get { return _rows[604]; }
		}
		public Q_Chapter_6 none605 {
			get { return _rows[605]; }
		}
		public Q_Chapter_6 none606 {
			get { return _rows[606]; }
		}
		public Q_Chapter_6 none607 {
			get { return _rows[607]; }
		}
		public Q_Chapter_6 none608 {
			get { return _rows[608]; }
		}
		public Q_Chapter_6 none609 {
			get { return _rows[609]; }
		}
		public Q_Chapter_6 none610 {
			get { return _rows[610]; }
		}
		public Q_Chapter_6 none611 {
			get { return _rows[611]; }
		}
		public Q_Chapter_6 none612 {
			get { return _rows[612]; }
		}
		public Q_Chapter_6 none613 {
			get { return _rows[613]; }
		}
		public Q_Chapter_6 none614 {
			get { return _rows[614]; }
		}
		public Q_Chapter_6 none615 {
			get { return _rows[615]; }
		}
		public Q_Chapter_6 none616 {
			get { return _rows[616]; }
		}
		public Q_Chapter_6 none617 {
			get { return _rows[617]; }
		}
		public Q_Chapter_6 none618 {
			get { return _rows[618]; }
		}
		public Q_Chapter_6 none619 {
			get { return _rows[619]; }
		}
		/// <summary>
		/// Each getter body is one expression with no branches, so the cost of a read is that of a
		/// single _rows lookup, whatever that indexer costs.
		/// </summary>
		public Q_Chapter_6 none620 {
			get { return _rows[620]; }
		}
		public Q_Chapter_6 none621 {
			get { return _rows[621]; }
		}
		public Q_Chapter_6 none622 {
			get { return _rows[622]; }
		}
		public Q_Chapter_6 none623 {
			get { return _rows[623]; }
		}
		public Q_Chapter_6 none624 {
			get { return _rows[624]; }
		}
		public Q_Chapter_6 none625 {
			get { return _rows[625]; }
		}
		public Q_Chapter_6 none626 {
			get { return _rows[626]; }
		}
		public Q_Chapter_6 none627 {
			get { return _rows[627]; }
		}
		public Q_Chapter_6 none628 {
			get { return _rows[628]; }
		}
		public Q_Chapter_6 none629 {
			get { return _rows[629]; }
		}
		public Q_Chapter_6 none630 {
			get { return _rows[630]; }
		}
		public Q_Chapter_6 none631 {
			get { return _rows[631]; }
		}
		public Q_Chapter_6 none632 {
			get { return _rows[632]; }
		}
		public Q_Chapter_6 none633 {
			get { return _rows[633]; }
		}
		public Q_Chapter_6 none634 {
			get { return _rows[634]; }
		}
		public Q_Chapter_6 none635 {
			get { return _rows[635]; }
		}
		public Q_Chapter_6 none636 {
			get { return _rows[636]; }
		}
		/// <summary>
		/// If the entry at 637 is later replaced in _rows, a value a caller has already read stays
		/// the old one; only a new read through this property picks up the replacement.
		/// </summary>
		public Q_Chapter_6 none637 {
			get { return _rows[637]; }
		}
		public Q_Chapter_6 none638 {
			get { return _rows[638]; }
		}
		public Q_Chapter_6 none639 {
			get { return _rows[639]; }
		}
		public Q_Chapter_6 none640 {
			get { return _rows[640]; }
		}
		public Q_Chapter_6 none641 {
			get { return _rows[641]; }
		}
		public Q_Chapter_6 none642 {
			get { return _rows[642]; }
		}
		public Q_Chapter_6 none643 {
			get { return _rows[643]; }
		}
		public Q_Chapter_6 none644 {
			get { return _rows[644]; }
		}
		public Q_Chapter_6 none645 {
			get { return _rows[645]; }
		}
		public Q_Chapter_6 none646 {
			get { return _rows[646]; }
		}
		public Q_Chapter_6 none647 {
			get { return _rows[647]; }
		}
		public Q_Chapter_6 none648 {
			get { return _rows[648]; }
		}
		public Q_Chapter_6 none649 {
			get { return _rows[649]; }
		}
		public Q_Chapter_6 none650 {
			get { return _rows[650]; }
		}
		public Q_Chapter_6 none651 {
			get { return _rows[651]; }
		}
		public Q_Chapter_6 none652 {
			get { return _rows[652]; }
		}
		/// <summary>
		/// Each index is a plain integer constant, so a position that _rows doesn't hold is not
		/// caught when the class compiles; the mismatch only shows on the first read of that
		/// accessor.
		/// </summary>
		public Q_Chapter_6 none653 {
			get { return _rows[653]; }
		}
		public Q_Chapter_6 none654 {
			get { return _rows[654]; }
		}
		public Q_Chapter_6 none655 {
			get { return _rows[655]; }
		}
		public Q_Chapter_6 none656 {
			get { return _rows[656]; }
		}
		public Q_Chapter_6 none657 {
			get { return _rows[657]; }
		}
		public Q_Chapter_6 none658 {
			get { return _rows[658]; }
		}
		public Q_Chapter_6 none659 {
			get { return _rows[659]; }
		}
		public Q_Chapter_6 none660 {
			get { return _rows[660]; }
		}
		public Q_Chapter_6 none661 {
			get { return _rows[661]; }
		}
		public Q_Chapter_6 none662 {
			get { return _rows[662]; }
		}
		public Q_Chapter_6 none663 {
			get { return _rows[663]; }
		}
		public Q_Chapter_6 none664 {
			get { return _rows[664]; }
		}
		public Q_Chapter_6 none665 {
			get { return _rows[665]; }
		}
		public Q_Chapter_6 none666 {
			get { return _rows[666]; }
		}
		public Q_Chapter_6 none667 {
			get { return _rows[667]; }
		}
		public Q_Chapter_6 none668 {
			get { return _rows[668]; }
		}
		public Q_Chapter_6 none669 {
			get { return _rows[669]; }
		}
		/// <summary>
		/// none670 is the 314th accessor (670 − 357 + 1 = 314) and has 53 accessors after it (723 −
		/// 670 = 53).
		/// </summary>
		public Q_Chapter_6 none670 {
			get { return _rows[670]; }
		}
		public Q_Chapter_6 none671 {
			get { return _rows[671]; }
		}
		public Q_Chapter_6 none672 {
			get { return _rows[672]; }
		}
		public Q_Chapter_6 none673 {
			get { return _rows[673]; }
		}
		public Q_Chapter_6 none674 {
			get { return _rows[674]; }
		}
		public Q_Chapter_6 none675 {
			get { return _rows[675]; }
		}
		public Q_Chapter_6 none676 {
			get { return _rows[676]; }
		}
		public Q_Chapter_6 none677 {
			get { return _rows[677]; }
		}
		public Q_Chapter_6 none678 {
			get { return _rows[678]; }
		}
		public Q_Chapter_6 none679 {
			get { return _rows[679]; }
		}
		public Q_Chapter_6 none680 {
			get { return _rows[680]; }
		}
		public Q_Chapter_6 none681 {
			get { return _rows[681]; }
		}
		public Q_Chapter_6 none682 {
			get { return _rows[682]; }
		}
		public Q_Chapter_6 none683 {
			get { return _rows[683]; }
		}
		public Q_Chapter_6 none684 {
			get { return _rows[684]; }
		}
		public Q_Chapter_6 none685 {
			get { return _rows[685]; }
		}
		public Q_Chapter_6 none686 {
			get { return _rows[686]; }
		}
		/// <summary>
		/// Removing an accessor here leaves _rows untouched; the entry at 687 stays reachable
		/// through _rows itself, and only code that names none687 stops compiling.
		/// </summary>
		public Q_Chapter_6 none687 {
			get { return _rows[687]; }
		}
		public Q_Chapter_6 none688 {
			get { return _rows[688]; }
		}
		public Q_Chapter_6 none689 {
			get { return _rows[689]; }
		}
		public Q_Chapter_6 none690 {
			get { return _rows[690]; }
		}
		public Q_Chapter_6 none691 {
			get { return _rows[691]; }
		}
		public Q_Chapter_6 none692 {
			get { return _rows[692]; }
		}
		public Q_Chapter_6 none693 {
			get { return _rows[693]; }
		}
		public Q_Chapter_6 none694 {
			get { return _rows[694]; }
		}
		public Q_Chapter_6 none695 {
			get { return _rows[695]; }
		}
		public Q_Chapter_6 none696 {
			get { return _rows[696]; }
		}
		public Q_Chapter_6 none697 {
			get { return _rows[697]; }
		}
		public Q_Chapter_6 none698 {
			get { return _rows[698]; }
		}
		public Q_Chapter_6 none699 {
			get { return _rows[699]; }
		}
		/// <summary>
		/// none700 is the 344th accessor, from 700 − 357 + 1 = 344, and 23 remain after it up to
		/// 723.
		/// </summary>
		public Q_Chapter_6 none700 {
			get { return _rows[700]; }
		}
		public Q_Chapter_6 none701 {
			get { return _rows[701]; }
		}
		public Q_Chapter_6 none702 {
			get { return _rows[702]; }
		}
		public Q_Chapter_6 none703 {
			get { return _rows[703]; }
		}
		public Q_Chapter_6 none704 {
			get { return _rows[704]; }
		}
		public Q_Chapter_6 none705 {
			get { return _rows[705]; }
		}
		public Q_Chapter_6 none706 {
			get { return _rows[706]; }
		}
		public Q_Chapter_6 none707 {
			get { return _rows[707]; }
		}
		public Q_Chapter_6 none708 {
			get { return _rows[708]; }
		}
		public Q_Chapter_6 none709 {
			get { return _rows[709]; }
		}
		public Q_Chapter_6 none710 {
			get { return _rows[710]; }
		}
		public Q_Chapter_6 none711 {
			get { return _rows[711]; }
		}
		public Q_Chapter_6 none712 {
			get { return _rows[712]; }
		}
		public Q_Chapter_6 none713 {
			get { return _rows[713]; }
		}
		public Q_Chapter_6 none714 {
			get { return _rows[714]; }
		}
		public Q_Chapter_6 none715 {
			get { return _rows[715]; }
		}
		public Q_Chapter_6 none716 {
			get { return _rows[716]; }
		}
		public Q_Chapter_6 none717 {
			get { return _rows[717]; }
		}
		public Q_Chapter_6 none718 {
			get { return _rows[718]; }
		}
		public Q_Chapter_6 none719 {
			get { return _rows[719]; }
		}
		public Q_Chapter_6 none720 {
			get { return _rows[720]; }
		}
		public Q_Chapter_6 none721 {
			get { return _rows[721]; }
		}
		public Q_Chapter_6 none722 {
			get { return _rows[722]; }
		}
		/// <summary>
		/// Last and highest accessor: 723 − 357 + 1 = 367 accessors in total. A row added after it
		/// would take the next name, none724, with the same one-line getter reading _rows at
		/// position 724.
		/// </summary>
		public Q_Chapter_6 none723 {
			get { return _rows[723]; }
		}
	}
}

/*
 * Fills the class's static UI text fields with the strings for one language, chosen by an integer
 * code from 0 to 15. A single call runs one case, which assigns its strings straight into the
 * shared static fields. Whatever reads those fields afterwards sees the most recent call's text.
 * No case resets the fields it does not assign, so they keep whatever the previous call or their
 * initial values left. Case 15 also loads six textures from a Resources folder, and it is the only
 * case that touches texture fields.
 */
using System;
using UnityEngine;

public partial class JalvonixEngineData : MonoBehaviour
{

	/// <summary>
	/// Overwrites the current text fields with the set picked by Localvalue, one case per supported
	/// language code from 0 to 15. Any other value, including negatives, matches no case. There is
	/// no default branch, so such a call returns without changing anything and the previous
	/// language stays active. Call it before the UI reads these fields, and call it again whenever
	/// the language changes. A second call with the same value reassigns the same literals and has
	/// no other effect.
	/// </summary>
	public static void localisationdata(int Localvalue)
	{
		// Each case below is independent and ends in break, so exactly one case runs per call.
		// Cases do not all assign the same fields. For example, after localisationdata(1) and then
		// localisationdata(0), ApplicationName still holds "Un solo toque", because case 0 never
		// assigns it.
		switch (Localvalue)
		{
		// English strings. This case leaves ApplicationName unassigned, and it sets buyappheader
		// to an empty string where most other languages give header text.
		case 0:
			// The "\n" escapes are hard line breaks inside the label text. The spaces around them
			// stay part of the string, so the second line of this message starts with a space.
			JalvonixEngineData.trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n 'Ads Supported' Free App! \n We appreciate your Support very much :)";
			JalvonixEngineData.trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			JalvonixEngineData.trialcontinuebutton = "Continue";
			JalvonixEngineData.DontShowAgain = "Don't Show Again";
			JalvonixEngineData.removeAds = "Remove Ads";
			JalvonixEngineData.featureswithads = "All basic feature with Ads";
			JalvonixEngineData.nothanks = "No Thanks";
			JalvonixEngineData.remindlater = "Remind me later";
			JalvonixEngineData.waittimerbuynowbutton = "Buy Now";
			JalvonixEngineData.waittimercontinuebutton = "Continue";
			JalvonixEngineData.waittimercontent = "If you love this game,Buy & Remove Ads. \n Thanks for your Support!";
			// In every case the large wait-timer text is given the same literal as
			// waittimercontent. Changing one of them for a language without the other makes the
			// two variants differ.
			JalvonixEngineData.largewaittimercontent = "If you love this game,Buy & Remove Ads. \n Thanks for your Support!";
			// Every case sets intwaittimercontent and rectwaittimercontent to string.Empty, so
			// after any successful call these two fields hold empty text, never null.
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			JalvonixEngineData.buyText = "Buy";
			JalvonixEngineData.rateit = "Rate it";
			JalvonixEngineData.unlockforfree = "Unlock for Free";
			JalvonixEngineData.unlockpremiumfeatures = "Unlock Premium Features";
			JalvonixEngineData.offerText = "Offer";
			JalvonixEngineData.buyappwriteareviewbutton = "Write a Review";
			JalvonixEngineData.buyappmoreappsbutton = "More Apps";
			JalvonixEngineData.shareIssuesbutton = "Share Issues";
			// The header is blanked here rather than left alone. Switching from a language with a
			// header back to case 0 therefore clears the old header text instead of keeping it.
			JalvonixEngineData.buyappheader = string.Empty;
			JalvonixEngineData.poweredby = "Powered By";
			JalvonixEngineData.moreappbuyappbutton = "Buy App";
			JalvonixEngineData.likeusbutton = "Like Us";
			JalvonixEngineData.moreappheader = "More Apps";
			JalvonixEngineData.moreappgetnowbutton = "Get Now";
			JalvonixEngineData.postreview = "Post Review";
			JalvonixEngineData.newversionfound = "New Version Found";
			JalvonixEngineData.downloadnewversion = "Download new version";
			JalvonixEngineData.downloadbutton = "Download";
			// Last assignment of the English set. The break below ends the switch, so no other
			// language's strings are applied in the same call.
			JalvonixEngineData.Exitbutton = "Exit";
			break;
		// Spanish strings. Unlike case 0, this case sets ApplicationName, and a later switch to
		// case 0 keeps this value.
		case 1:
			JalvonixEngineData.trialperiodcontent = "comprar y eliminar 'anuncios y retrasos' de esta  \n aplicación gratuita 'patrocinada por anuncios'  \n Apreciamos mucho tu apoyo :-)";
			JalvonixEngineData.trialbuyunlockbutton = "comprar/desbloquear \n versión gratuita con anuncios";
			JalvonixEngineData.trialcontinuebutton = "Continuar";
			JalvonixEngineData.DontShowAgain = "No mostrar de nuevo";
			JalvonixEngineData.removeAds = "Eliminar anuncios";
			JalvonixEngineData.featureswithads = "Característica básica de todo con anuncios";
			JalvonixEngineData.waittimerbuynowbutton = "comprar ahora";
			JalvonixEngineData.waittimercontinuebutton = "continuar";
			JalvonixEngineData.waittimercontent = "si te encanta el juego, compra la aplicación y elimina los anuncios. \n Gracias por tu apoyo ";
			JalvonixEngineData.largewaittimercontent = "si te encanta el juego, compra la aplicación y elimina los anuncios. \n Gracias por tu apoyo ";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			// ApplicationName is assigned only by cases 1 through 14. Cases 0 and 15 leave it
			// holding the last value set by one of those cases, or its initial value if none has
			// run.
			JalvonixEngineData.ApplicationName = "Un solo toque";
			JalvonixEngineData.buyText = "Comprar";
			JalvonixEngineData.unlockforfree = "Desbloquear gratis";
			JalvonixEngineData.rateit = "Puntualo";
			// Here the "\n" has no space before the next word, so the second line starts flush.
			// The button text is split over two lines.
			JalvonixEngineData.remindlater = "Recordármelo más \ntarde";
			JalvonixEngineData.nothanks = "No, gracias";
			JalvonixEngineData.unlockpremiumfeatures = "Desbloquear Características Premium";
			JalvonixEngineData.offerText = "Oferta";
			// Several button captions in this set contain a line break, which makes the label two
			// lines tall where the English caption is one.
			JalvonixEngineData.buyappwriteareviewbutton = "escribir una \n crítica";
			JalvonixEngineData.buyappmoreappsbutton = "más aplicaciones";
			JalvonixEngineData.buyappheader = "comprar aplicación";
			JalvonixEngineData.poweredby = "respaldado por";
			JalvonixEngineData.moreappbuyappbutton = "comprar \n aplicación";
			JalvonixEngineData.shareIssuesbutton = "Emisiones de acciones";
			JalvonixEngineData.likeusbutton = "Como nosotros";
			JalvonixEngineData.moreappheader = "Más aplicaciones";
			JalvonixEngineData.moreappgetnowbutton = "conseguir ahora";
			JalvonixEngineData.postreview = "enviar crítica";
			JalvonixEngineData.newversionfound = "Se ha encontrado una nueva versión.";
			JalvonixEngineData.downloadnewversion = "descargar la última versión";
			JalvonixEngineData.downloadbutton = "descargar";
			JalvonixEngineData.Exitbutton = "salir ";
			break;
		// Portuguese strings. The assignments come in a different order from case 0. That does not
		// matter, because each field is written once per case and nothing reads them during the
		// switch.
		case 2:
			// This trial message is a single short phrase ending in a space, with no line breaks,
			// unlike the three-line text other languages use.
			JalvonixEngineData.trialperiodcontent = "comprar e remover ";
			JalvonixEngineData.trialbuyunlockbutton = "comprar/desbloquear \n a versão sem anúncios";
			JalvonixEngineData.trialcontinuebutton = "Continuar";
			JalvonixEngineData.removeAds = "Remover anúncios";
			JalvonixEngineData.DontShowAgain = "Não mostrar novamente";
			JalvonixEngineData.remindlater = "Lembre-me mais \ntarde";
			JalvonixEngineData.nothanks = "Não, obrigado";
			JalvonixEngineData.ApplicationName = "Um toque";
			JalvonixEngineData.featureswithads = "Tudo básico recurso com anúncios";
			JalvonixEngineData.waittimerbuynowbutton = "comprar agora";
			JalvonixEngineData.waittimercontinuebutton = "continuar";
			JalvonixEngineData.waittimercontent = "se gosta deste jogo, compre-o e remova os anúncios. \n Obrigada pelo apoio";
			JalvonixEngineData.largewaittimercontent = "se gosta deste jogo, compre-o e remova os anúncios. \n Obrigada pelo apoio";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			JalvonixEngineData.shareIssuesbutton = "Emissões de acções";
			JalvonixEngineData.likeusbutton = "Como nós";
			JalvonixEngineData.buyText = "Comprar";
			JalvonixEngineData.unlockforfree = "Desbloquear gratuitamente";
			JalvonixEngineData.rateit = "Classificá-la";
			JalvonixEngineData.unlockpremiumfeatures = "Desbloquear recursos Premium";
			JalvonixEngineData.offerText = "Oferta";
			JalvonixEngineData.buyappwriteareviewbutton = "escreva um \n comentário";
			JalvonixEngineData.buyappmoreappsbutton = "mais aplicações";
			JalvonixEngineData.buyappheader = "comprar aplicação";
			JalvonixEngineData.poweredby = "carregado por";
			JalvonixEngineData.moreappbuyappbutton = "comprar \n aplicação";
			JalvonixEngineData.moreappheader = "Mais Apps";
			JalvonixEngineData.moreappgetnowbutton = "obter agora";
			JalvonixEngineData.postreview = "postar \n comentário";
			JalvonixEngineData.newversionfound = "Nova versão encontrada";
			JalvonixEngineData.downloadnewversion = "fazer download da nova versão";
			JalvonixEngineData.downloadbutton = "fazer download";
			JalvonixEngineData.Exitbutton = "sair";
			break;
		// Malay strings. Fields are written in yet another order, and the assigned set includes
		// ApplicationName.
		case 3:
			JalvonixEngineData.trialperiodcontent = "beli dan tanggalkan iklan & hh daripada app bebas \n 'iklan sokongan'!  Kami sangat \n menghargai sokongan anda :)";
			JalvonixEngineData.trialbuyunlockbutton = "beli/buka \n versi tanpa iklan";
			JalvonixEngineData.trialcontinuebutton = "Terus";
			JalvonixEngineData.remindlater = "Ingatkan saya kemudian";
			JalvonixEngineData.nothanks = "terima kasih saja";
			JalvonixEngineData.ApplicationName = "S/Sdia satu";
			JalvonixEngineData.rateit = "Nilaikan ia";
			JalvonixEngineData.removeAds = "Keluarkan iklan";
			JalvonixEngineData.DontShowAgain = "Jangan tunjuk lagi";
			JalvonixEngineData.featureswithads = "Ciri-ciri semua asas dengan iklan";
			JalvonixEngineData.waittimerbuynowbutton = "beli sekarang";
			JalvonixEngineData.waittimercontinuebutton = "teruskan";
			// The waittimercontent and largewaittimercontent lines below hold identical literals,
			// keeping the two wait-timer variants the same for this language, as in every other
			// case.
			JalvonixEngineData.waittimercontent = "jika anda sukakan permainan ini, beli dan tanggalkan iklan. \n Terima akasih atas sokongan anda";
			JalvonixEngineData.largewaittimercontent = "jika anda sukakan permainan ini, beli dan tanggalkan iklan. \n Terima akasih atas sokongan anda";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			JalvonixEngineData.buyappwriteareviewbutton = "tuliskan \n pemerhatian";
			JalvonixEngineData.buyappmoreappsbutton = "lebih app";
			JalvonixEngineData.buyappheader = "beli app";
			JalvonixEngineData.poweredby = "dikuasakan oleh";
			JalvonixEngineData.shareIssuesbutton = "Berkongsi isu-isu";
			JalvonixEngineData.likeusbutton = "Seperti kita";
			JalvonixEngineData.offerText = "Tawaran";
			JalvonixEngineData.buyText = "Membeli";
			JalvonixEngineData.unlockforfree = "Buka kunci secara percuma";
			JalvonixEngineData.unlockpremiumfeatures = "Buka kunci ciri-ciri Premium";
			JalvonixEngineData.moreappbuyappbutton = "beli app";
			JalvonixEngineData.moreappheader = "Lebih banyak aplikasi";
			JalvonixEngineData.moreappgetnowbutton = "dapatkan \n sekarang";
			JalvonixEngineData.postreview = "tuliskan \n pemerhatian";
			JalvonixEngineData.newversionfound = "Versi baru dijumpai";
			JalvonixEngineData.downloadnewversion = "muat turun versi baru";
			JalvonixEngineData.downloadbutton = "muat turun";
			JalvonixEngineData.Exitbutton = "keluar";
			break;
		// Arabic strings. Several entries end in a trailing space, and some mix Latin words into
		// the Arabic text. They are stored exactly as written, with no reordering or shaping done
		// here.
		case 4:
			JalvonixEngineData.trialperiodcontent = "اشتري وقم بإزالة ads&delays  من هذا ads supported! \n إننا نقيم دعمكم كثيراً ";
			JalvonixEngineData.trialbuyunlockbutton = "اشتري /   نسخة مجانية من  \n unlock -ads";
			JalvonixEngineData.trialcontinuebutton = "مواصلة";
			JalvonixEngineData.remindlater = "ذكرني لاحقاً";
			JalvonixEngineData.nothanks = "لا، شكراً";
			JalvonixEngineData.removeAds = "إزالة الإعلانات";
			JalvonixEngineData.ApplicationName = "لمسة واحدة";
			JalvonixEngineData.rateit = "معدل تكنولوجيا المعلومات";
			JalvonixEngineData.DontShowAgain = "لا تظهر مرة أخرى";
			JalvonixEngineData.featureswithads = "الميزة الأساسية كلها مع الإعلانات";
			JalvonixEngineData.waittimerbuynowbutton = "اشتري الآن ";
			JalvonixEngineData.waittimercontinuebutton = "استمر ";
			// The line break splits the wait-timer message into two lines within the Arabic text.
			JalvonixEngineData.waittimercontent = "إذا أحببتم هذه \n اللعية، قم بالشراء وشكراً لدعمكم ";
			JalvonixEngineData.largewaittimercontent = "إذا أحببتم هذه \n اللعية، قم بالشراء وشكراً لدعمكم ";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			JalvonixEngineData.buyappwriteareviewbutton = "اكتب منشور ";
			JalvonixEngineData.buyappmoreappsbutton = "المزيد من  \n التطبيقات ";
			JalvonixEngineData.buyappheader = "اشتري التطبيق ";
			JalvonixEngineData.poweredby = "مدعوم من ";
			JalvonixEngineData.shareIssuesbutton = "إصدار الأسهم";
			JalvonixEngineData.likeusbutton = "مثلنا";
			JalvonixEngineData.offerText = "العرض";
			JalvonixEngineData.buyText = "شراء";
			JalvonixEngineData.unlockpremiumfeatures = "إلغاء تأمين ميزات قسط";
			JalvonixEngineData.unlockforfree = "فتح مجاناً";
			JalvonixEngineData.moreappbuyappbutton = "اشتري التطبيق ";
			JalvonixEngineData.moreappheader = "المزيد من تطبيقات";
			JalvonixEngineData.moreappgetnowbutton = "احصل عليها الآن ";
			JalvonixEngineData.postreview = "مراجهعة المنشور ";
			JalvonixEngineData.newversionfound = "نسخة جديدة موجودة.";
			JalvonixEngineData.downloadnewversion = "حمًل نسخة جديدة ";
			JalvonixEngineData.downloadbutton = "حمًل ";
			JalvonixEngineData.Exitbutton = "خروج ";
			break;
		// Simplified Chinese strings. Line breaks fall in the middle of phrases, so the wrapping
		// depends entirely on where the "\n" sits in each literal.
		case 5:
			// The trial text is broken into two lines by a single "\n" placed partway through a
			// word.
			JalvonixEngineData.trialperiodcontent = "购买并将“广告和延迟”从这个“支持广告”的免费应 \n 用程序中移除！我们非常感谢您的支持：）";
			JalvonixEngineData.trialbuyunlockbutton = "购买/解锁没有广 \n 告的版本";
			JalvonixEngineData.trialcontinuebutton = "继续";
			JalvonixEngineData.featureswithads = "带有广告的所有基本特征";
			JalvonixEngineData.remindlater = "以后提醒我";
			JalvonixEngineData.nothanks = "不，谢谢";
			JalvonixEngineData.removeAds = "删除广告";
			JalvonixEngineData.ApplicationName = "一次触摸";
			JalvonixEngineData.DontShowAgain = "不要再显示";
			JalvonixEngineData.waittimerbuynowbutton = "现在购买";
			JalvonixEngineData.waittimercontinuebutton = "继续";
			// Here "\n" directly follows a full-width punctuation mark with no space before it.
			// The second line still begins with a space.
			JalvonixEngineData.waittimercontent = "如果您喜欢这款游戏，请购买和移除广告。\n 谢谢您的支持";
			JalvonixEngineData.largewaittimercontent = "如果您喜欢这款游戏，请购买和移除广告。\n 谢谢您的支持";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			JalvonixEngineData.rateit = "给它的评价";
			JalvonixEngineData.unlockpremiumfeatures = "解锁高级功能";
			JalvonixEngineData.unlockforfree = "免费解锁";
			JalvonixEngineData.offerText = "提供";
			JalvonixEngineData.buyText = "买";
			JalvonixEngineData.shareIssuesbutton = "分享问题";
			JalvonixEngineData.likeusbutton = "像我们一样";
			JalvonixEngineData.buyappwriteareviewbutton = "写一个评论";
			JalvonixEngineData.buyappmoreappsbutton = "更多应用程序";
			JalvonixEngineData.buyappheader = "购买应用程序";
			JalvonixEngineData.poweredby = "技术支持";
			JalvonixEngineData.moreappbuyappbutton = "购买应用程序";
			JalvonixEngineData.moreappheader = "更多应用程序";
			JalvonixEngineData.moreappgetnowbutton = "现在得到";
			JalvonixEngineData.postreview = "发表评论";
			JalvonixEngineData.newversionfound = "发现新版本.";
			JalvonixEngineData.downloadnewversion = "下载新版本 ";
			JalvonixEngineData.downloadbutton = "下载";
			JalvonixEngineData.Exitbutton = "退出";
			break;
		// French strings. As in the other non-English cases, ApplicationName is assigned and
		// buyappheader gets real text.
		case 6:
			// This trial message has two "\n" breaks, so it renders as three lines.
			JalvonixEngineData.trialperiodcontent = "achetez et supprimer 'pubs & délais' de cette appli gratuite \n 'soutenue par la pubg'! Nous apprécions \n beaucoup votre soutien :)";
			JalvonixEngineData.trialbuyunlockbutton = "acheter/déverrouiller \n la version sans pub";
			JalvonixEngineData.trialcontinuebutton = "Continuer";
			JalvonixEngineData.remindlater = "Me le rappeler \nultérieurement";
			JalvonixEngineData.nothanks = "Non merci";
			JalvonixEngineData.removeAds = "Supprimer des annonces";
			JalvonixEngineData.ApplicationName = "Une seule touche";
			JalvonixEngineData.DontShowAgain = "Ne plus afficher";
			JalvonixEngineData.featureswithads = "Toute le caractéristique avec des annonces";
			JalvonixEngineData.waittimerbuynowbutton = "acheter maintenant";
			JalvonixEngineData.waittimercontinuebutton = "continuer";
			JalvonixEngineData.waittimercontent = "Si vous aimez ce jeu, achtez-le et supprimez les pubs. \n Merci pour votre soutien.";
			JalvonixEngineData.largewaittimercontent = "Si vous aimez ce jeu, achtez-le et supprimez les pubs. \n Merci pour votre soutien.";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			JalvonixEngineData.shareIssuesbutton = "Émissions d'actions";
			JalvonixEngineData.likeusbutton = "Comme nous";
			JalvonixEngineData.rateit = "Notez-le";
			JalvonixEngineData.unlockpremiumfeatures = "Débloquer des fonctions Premium";
			JalvonixEngineData.unlockforfree = "Débloquer gratuitement";
			JalvonixEngineData.offerText = "Offre";
			JalvonixEngineData.buyText = "Acheter";
			JalvonixEngineData.buyappwriteareviewbutton = "écrire un \n commentaire";
			JalvonixEngineData.buyappmoreappsbutton = "plus d'applis";
			// The buy-app header and the more-apps buy button below are given the same literal.
			JalvonixEngineData.buyappheader = "acheter l'appli_";
			JalvonixEngineData.poweredby = "fonctionnant avec";
			JalvonixEngineData.moreappbuyappbutton = "acheter l'appli_";
			JalvonixEngineData.moreappheader = "Plus d'Apps";
			JalvonixEngineData.moreappgetnowbutton = "obtenir \n maintenant";
			JalvonixEngineData.postreview = "poster un \n commentaire";
			JalvonixEngineData.newversionfound = "Nouvelle version trouvée";
			JalvonixEngineData.downloadnewversion = "télécharger la nouvelle version";
			JalvonixEngineData.downloadbutton = "télécharger";
			JalvonixEngineData.Exitbutton = "quitter";
			break;
		// Russian strings. The trial message is the longest in this case and is split into three
		// lines by two "\n" breaks.
		case 7:
			JalvonixEngineData.trialperiodcontent = "купите и избавьте это бесплатное приложение, которое \n 'поддерживает показ рекламы', от 'рекламы и задержек'! \n Мы очень ценим Вашу поддержку :)";
			JalvonixEngineData.trialbuyunlockbutton = "купить/разблокировать \n версию без рекламы";
			JalvonixEngineData.trialcontinuebutton = "Продолжить";
			JalvonixEngineData.remindlater = "Напомните мне позднее";
			JalvonixEngineData.nothanks = "Нет, спасибо";
			JalvonixEngineData.removeAds = "Удалить объявления";
			JalvonixEngineData.ApplicationName = "Одно касание";
			JalvonixEngineData.DontShowAgain = "Больше не показывать";
			JalvonixEngineData.featureswithads = "Все основные функции с объявлениями";
			JalvonixEngineData.waittimerbuynowbutton = "купить сейчас";
			JalvonixEngineData.waittimercontinuebutton = "продолжить";
			JalvonixEngineData.waittimercontent = "если вам понравилась эта игра, купите ее и избавьтесь от рекламы. \n Спасибо за Вашу поддержку ";
			JalvonixEngineData.largewaittimercontent = "если вам понравилась эта игра, купите ее и избавьтесь от рекламы. \n Спасибо за Вашу поддержку ";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			JalvonixEngineData.shareIssuesbutton = "Эмиссий акций";
			JalvonixEngineData.likeusbutton = "Как мы";
			JalvonixEngineData.rateit = "Оценить его";
			JalvonixEngineData.unlockpremiumfeatures = "Разблокировать премиум-функции";
			JalvonixEngineData.unlockforfree = "Разблокировать бесплатно";
			JalvonixEngineData.offerText = "Предложение";
			JalvonixEngineData.buyText = "Купить";
			// Review, more-apps, buy and get-now captions in this case are each broken onto two
			// lines.
			JalvonixEngineData.buyappwriteareviewbutton = "написать \n отзыв";
			JalvonixEngineData.buyappmoreappsbutton = "больше \n приложений";
			JalvonixEngineData.buyappheader = "купить программу";
			JalvonixEngineData.poweredby = "на платформе";
			JalvonixEngineData.moreappbuyappbutton = "купить \n программу";
			JalvonixEngineData.moreappheader = "Больше приложений";
			JalvonixEngineData.moreappgetnowbutton = "получить \n сейчас";
			JalvonixEngineData.postreview = "добавить \n отзыв";
			JalvonixEngineData.newversionfound = "Найдена новая версия ";
			JalvonixEngineData.downloadnewversion = "скачать новую версию";
			JalvonixEngineData.downloadbutton = "скачать";
			JalvonixEngineData.Exitbutton = "выйти ";
			break;
		// German strings. The trial text begins with a leading space, which stays part of the
		// stored value.
		case 8:
			JalvonixEngineData.trialperiodcontent = " 'Anzeigen & Verüögerungen' von dieser 'anzeigeunterstützten' \n kostenlosen Applikation kaufen und entfernen! \n Wit schätzen Ihre Unterstützung :)";
			JalvonixEngineData.trialbuyunlockbutton = "kaufen oder aufschließen \n kostenlose Version ohne Anzeigen";
			JalvonixEngineData.trialcontinuebutton = "Weiter";
			JalvonixEngineData.remindlater = "Später erinnern";
			JalvonixEngineData.nothanks = "Nein, danke";
			JalvonixEngineData.removeAds = "Entfernen Sie anzeigen";
			// The application name for this language is a hyphenated Latin-script term rather than
			// a translated phrase.
			JalvonixEngineData.ApplicationName = "One-Touch";
			JalvonixEngineData.DontShowAgain = "Nicht wieder anzeigen";
			JalvonixEngineData.featureswithads = "Alle grundlegenden Funktion mit anzeigen";
			JalvonixEngineData.waittimerbuynowbutton = "jetzt kaufen";
			JalvonixEngineData.waittimercontinuebutton = "Weitergehen";
			JalvonixEngineData.waittimercontent = "Wenn Sie dieses Spiel lieben, Anzeigen kaufen und entfernen. \n Vielen Dank für Ihre Unterstützung";
			JalvonixEngineData.largewaittimercontent = "Wenn Sie dieses Spiel lieben, Anzeigen kaufen und entfernen. \n Vielen Dank für Ihre Unterstützung";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			JalvonixEngineData.shareIssuesbutton = "Aktien";
			JalvonixEngineData.likeusbutton = "Wie wir";
			JalvonixEngineData.rateit = "Bewerte es";
			JalvonixEngineData.unlockpremiumfeatures = "Premium-Features freischalten";
			JalvonixEngineData.unlockforfree = "Kostenlos entsperren";
			JalvonixEngineData.offerText = "Angebot";
			JalvonixEngineData.buyText = "Kaufen";
			JalvonixEngineData.buyappwriteareviewbutton = "Eine Bewertung \n schreiben";
			JalvonixEngineData.buyappmoreappsbutton = "mehr Applikationen";
			JalvonixEngineData.buyappheader = "Applikation kaufen";
			JalvonixEngineData.poweredby = "bereitgestellt von";
			JalvonixEngineData.moreappbuyappbutton = "Applikation kaufen";
			JalvonixEngineData.moreappheader = "Mehr Apps";
			JalvonixEngineData.moreappgetnowbutton = "jetzt bekommen";
			JalvonixEngineData.postreview = "Beitrag \n schreiben";
			JalvonixEngineData.newversionfound = "Neue Version gefunden";
			JalvonixEngineData.downloadnewversion = "neue Version herunterladen";
			JalvonixEngineData.downloadbutton = "Herunterladen";
			JalvonixEngineData.Exitbutton = "Ausgang";
			break;
		// Indonesian strings. The likeusbutton text matches the Malay case's value.
		case 9:
			JalvonixEngineData.trialperiodcontent = "Beli dan hilangkan 'iklan' dari aplikasi gratis ini!  \n Terima kasih banyak atas dukungan Anda :)";
			JalvonixEngineData.trialbuyunlockbutton = "Beli versi \n bebas iklan";
			JalvonixEngineData.trialcontinuebutton = "Lanjutkan";
			JalvonixEngineData.remindlater = "Mengingatkan saya \nkemudian";
			JalvonixEngineData.nothanks = "Tidak terima kasih";
			JalvonixEngineData.removeAds = "Menghapus iklan";
			JalvonixEngineData.ApplicationName = "Satu sentuhan";
			JalvonixEngineData.DontShowAgain = "Jangan Tampilkan lagi";
			JalvonixEngineData.featureswithads = "Fitur semua dasar dengan iklan";
			JalvonixEngineData.waittimerbuynowbutton = "Beli sekarang";
			JalvonixEngineData.waittimercontinuebutton = "Lanjut";
			// The two wait-timer fields again receive one shared literal, split into two lines by
			// "\n".
			JalvonixEngineData.waittimercontent = "Jika Anda suka permainan ini, beli dan hilangkan iklan yang ada. \n Terima kasih atas dukungan Anda";
			JalvonixEngineData.largewaittimercontent = "Jika Anda suka permainan ini, beli dan hilangkan iklan yang ada. \n Terima kasih atas dukungan Anda";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			JalvonixEngineData.shareIssuesbutton = "Berbagi masalah";
			JalvonixEngineData.likeusbutton = "Seperti kita";
			JalvonixEngineData.rateit = "Menilai itu";
			JalvonixEngineData.unlockpremiumfeatures = "Aktifkan fitur Premium";
			JalvonixEngineData.unlockforfree = "Aktifkan gratis";
			JalvonixEngineData.offerText = "Menawarkan";
			JalvonixEngineData.buyText = "Beli";
			JalvonixEngineData.buyappwriteareviewbutton = "Tulis ulasan";
			JalvonixEngineData.buyappmoreappsbutton = "Aplikasi lain";
			JalvonixEngineData.buyappheader = "Beli aplikasi";
			JalvonixEngineData.poweredby = "Didukung oleh";
			JalvonixEngineData.moreappbuyappbutton = "Beli aplikasi";
			JalvonixEngineData.moreappheader = "Lebih banyak aplikasi";
			JalvonixEngineData.moreappgetnowbutton = "Dapatkan \n sekarang";
			JalvonixEngineData.postreview = "Kirim ulasan";
			JalvonixEngineData.newversionfound = "Versi baru ditemukan";
			JalvonixEngineData.downloadnewversion = "Unduh versi baru";
			JalvonixEngineData.downloadbutton = "Unduh";
			JalvonixEngineData.Exitbutton = "Keluar";
			break;
		// Thai strings. Thai has no spaces between words, so each "\n" here is the only forced
		// break in its text.
		case 10:
			JalvonixEngineData.trialperiodcontent = "ซื้อและย้าย 'โฆษณา & ความล่าช้า' ออกจากฟรีแอพพลิเคชั่นที่มี ' \n โฆษณาสนับสนุน'! เราขอบพระคุณสำหรับการสนับสนุนของคุณ";
			// The unlock button text ends with a trailing space after the second line.
			JalvonixEngineData.trialbuyunlockbutton = "ซื้อ/ปลดล็อค- \n เวอร์ชั่นที่ไม่มีโฆษณาคั่น ";
			JalvonixEngineData.trialcontinuebutton = "ดำเนินการต่อไป";
			JalvonixEngineData.DontShowAgain = "ไม่แสดงอีก";
			JalvonixEngineData.featureswithads = "คุณลักษณะพื้นฐานทั้งการโฆษณา";
			JalvonixEngineData.waittimerbuynowbutton = "ซื้อตอนนี้";
			JalvonixEngineData.waittimercontinuebutton = "ดำเนินการต่อ";
			JalvonixEngineData.waittimercontent = "ถ้าคุณชอบเกมนี้ ซื้อและย้ายโฆษณา \n ขอบคุณสำหรับการสนับสนุนของคุณ ";
			JalvonixEngineData.largewaittimercontent = "ถ้าคุณชอบเกมนี้ ซื้อและย้ายโฆษณา \n ขอบคุณสำหรับการสนับสนุนของคุณ ";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			JalvonixEngineData.removeAds = "เอาโฆษณา";
			JalvonixEngineData.ApplicationName = "หนึ่งสัมผัส";
			JalvonixEngineData.rateit = "ให้คะแนน";
			JalvonixEngineData.remindlater = "เตือนฉันในภายหลัง";
			JalvonixEngineData.nothanks = "ไม่ล่ะขอบใจ";
			JalvonixEngineData.unlockpremiumfeatures = "ปลดล็อกคุณลักษณะพิเศษ";
			JalvonixEngineData.unlockforfree = "ปลดล็อคฟรี";
			JalvonixEngineData.offerText = "ข้อเสนอ";
			JalvonixEngineData.buyText = "ซื้อ";
			JalvonixEngineData.shareIssuesbutton = "ปัญหาร่วมกัน";
			JalvonixEngineData.likeusbutton = "เช่นเรา";
			JalvonixEngineData.buyappwriteareviewbutton = "เขียนคำวิจารณ์";
			JalvonixEngineData.buyappmoreappsbutton = "แอพเพิ่มเติม";
			JalvonixEngineData.buyappheader = "ซื้อแอพ";
			JalvonixEngineData.poweredby = "สร้างสรรค์โดย";
			JalvonixEngineData.moreappbuyappbutton = "ซื้อแอพ";
			JalvonixEngineData.moreappheader = "ปพลิเคชันเพิ่มเติม";
			JalvonixEngineData.moreappgetnowbutton = "เอาตอนนี้";
			JalvonixEngineData.postreview = "แสดงคำวิจารณ์";
			JalvonixEngineData.newversionfound = "พบรุ่นใหม่";
			JalvonixEngineData.downloadnewversion = "ดาวน์โหลดเวอร์ชั่นใหม่";
			JalvonixEngineData.downloadbutton = "ดาวน์โหลด";
			JalvonixEngineData.Exitbutton = "ออก";
			break;
		// Italian strings. ApplicationName is assigned partway through the case. Its position has
		// no effect, because nothing is read until the method returns.
		case 11:
			JalvonixEngineData.trialperiodcontent = "acquista e rimuovi pubblicità e eliminazioni' da \n 'supporto aggiunte' app gratuite! \n Apprezziamo molto il tuo supporto :)";
			JalvonixEngineData.trialbuyunlockbutton = "acquista/sblocca-aggiungi \n versione gratuita";
			JalvonixEngineData.trialcontinuebutton = "Continuare";
			JalvonixEngineData.removeAds = "Rimuovere gli annunci";
			JalvonixEngineData.DontShowAgain = "Non mostrare nuovamente";
			JalvonixEngineData.featureswithads = "Caratteristica di base tutto con annunci";
			JalvonixEngineData.waittimerbuynowbutton = "acquista ora";
			JalvonixEngineData.waittimercontinuebutton = "continua";
			JalvonixEngineData.ApplicationName = "Un solo tocco";
			// Unlike most languages, this wait-timer message has no second thank-you line. It is
			// split after the first clause instead.
			JalvonixEngineData.waittimercontent = "se ti piace questo gioco acquista \n e rimuovi la pubblicità";
			JalvonixEngineData.largewaittimercontent = "se ti piace questo gioco acquista \n e rimuovi la pubblicità";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			JalvonixEngineData.rateit = "Votarla";
			JalvonixEngineData.remindlater = "Ricordamelo più \ntardi";
			JalvonixEngineData.nothanks = "No grazie";
			JalvonixEngineData.unlockpremiumfeatures = "Sbloccare funzionalità Premium";
			JalvonixEngineData.unlockforfree = "Sbloccare gratis";
			JalvonixEngineData.offerText = "Offerta";
			JalvonixEngineData.buyText = "Acquista";
			JalvonixEngineData.shareIssuesbutton = "Condividere problemi";
			JalvonixEngineData.likeusbutton = "Come noi";
			JalvonixEngineData.buyappwriteareviewbutton = "scrivi una \n revisione";
			JalvonixEngineData.buyappmoreappsbutton = "più app";
			JalvonixEngineData.buyappheader = "acquista app";
			JalvonixEngineData.poweredby = "progettato da";
			JalvonixEngineData.moreappbuyappbutton = "acquista app";
			JalvonixEngineData.moreappheader = "Più applicazioni";
			JalvonixEngineData.moreappgetnowbutton = "vai ora";
			JalvonixEngineData.postreview = "revisione";
			JalvonixEngineData.newversionfound = "Trovata una nuova versione";
			JalvonixEngineData.downloadnewversion = "scarica la nuova versione";
			JalvonixEngineData.downloadbutton = "scarica";
			JalvonixEngineData.Exitbutton = "esci";
			break;
		// Korean strings. The trial message is split into two lines, and the first line ends with
		// two spaces before the break.
		case 12:
			JalvonixEngineData.trialperiodcontent = "구매 후 '광고가 지원되는' 무료 앱에서 '광고와 지연현상'을  \n 제거하십시오! 여러분의 성원에 감사합니다. ^^;";
			JalvonixEngineData.trialbuyunlockbutton = "무광고 버전  \n 구매/잠금해제";
			JalvonixEngineData.trialcontinuebutton = "계속 해 서";
			JalvonixEngineData.DontShowAgain = "다시 표시 하지 않음";
			JalvonixEngineData.featureswithads = "광고와 함께 모든 기본 기능";
			JalvonixEngineData.waittimerbuynowbutton = "지금 구매";
			JalvonixEngineData.waittimercontinuebutton = "계속";
			JalvonixEngineData.rateit = "그것을 평가합니다";
			JalvonixEngineData.ApplicationName = "원터치";
			JalvonixEngineData.removeAds = "광고를 제거";
			JalvonixEngineData.waittimercontent = "이 게임이 맘에 드신다면 구매하시고 광고를 없애십시오. \n 성원에 감사드립니다. ";
			JalvonixEngineData.largewaittimercontent = "이 게임이 맘에 드신다면 구매하시고 광고를 없애십시오. \n 성원에 감사드립니다. ";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			JalvonixEngineData.remindlater = "나중 생각 난다";
			JalvonixEngineData.nothanks = "괜찮아요. 고마워요";
			JalvonixEngineData.unlockpremiumfeatures = "프리미엄 기능을 잠금 해제";
			JalvonixEngineData.unlockforfree = "무료 잠금을 해제합니다";
			JalvonixEngineData.offerText = "제공";
			JalvonixEngineData.buyText = "구매";
			JalvonixEngineData.shareIssuesbutton = "공유 문제";
			JalvonixEngineData.likeusbutton = "우리 처럼";
			JalvonixEngineData.buyappwriteareviewbutton = "리뷰 쓰기";
			JalvonixEngineData.buyappmoreappsbutton = "앱 더보기";
			JalvonixEngineData.buyappheader = "앱 구매";
			// The poweredby caption for this language is lower-case Latin text rather than Korean.
			JalvonixEngineData.poweredby = "powered by";
			JalvonixEngineData.moreappbuyappbutton = "앱 구매";
			JalvonixEngineData.moreappheader = "더 많은 애플 리 케이 션";
			JalvonixEngineData.moreappgetnowbutton = "지금 얻기";
			JalvonixEngineData.postreview = "리뷰 올리기";
			JalvonixEngineData.newversionfound = "새 버전이 발견되었습니다.";
			JalvonixEngineData.downloadnewversion = "새버전 다운로드";
			JalvonixEngineData.downloadbutton = "다운로드";
			JalvonixEngineData.Exitbutton = "나가기 ";
			break;
		// Japanese strings. Many entries end in a full stop character, which is part of the stored
		// caption.
		case 13:
			JalvonixEngineData.trialperiodcontent = "購入して「対応広告」フリーアプリから「広告と遅延」\n を取り除く！\u3000あなたのサポートに感謝します：）";
			JalvonixEngineData.trialbuyunlockbutton = "購入/広告 \n 解除無料版";
			JalvonixEngineData.trialcontinuebutton = "続行";
			JalvonixEngineData.removeAds = "広告を削除します。";
			JalvonixEngineData.DontShowAgain = "次回から表示しません。";
			JalvonixEngineData.featureswithads = "広告のすべての基本的な機能";
			JalvonixEngineData.waittimerbuynowbutton = "今すぐ購入";
			JalvonixEngineData.waittimercontinuebutton = "続ける";
			JalvonixEngineData.ApplicationName = "1 つのタッチ";
			JalvonixEngineData.rateit = "それを評価します。";
			JalvonixEngineData.waittimercontent = "このゲームを気に入って頂けたら購入して広告を削除して下さい。\n あなたのサポートに感謝します。";
			JalvonixEngineData.largewaittimercontent = "このゲームを気に入って頂けたら購入して広告を削除して下さい。\n あなたのサポートに感謝します。";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			JalvonixEngineData.remindlater = "後で私に思い出させる";
			JalvonixEngineData.nothanks = "遠慮します";
			JalvonixEngineData.unlockpremiumfeatures = "プレミアム機能のロックを解除します。";
			JalvonixEngineData.unlockforfree = "無料のロックを解除します。";
			JalvonixEngineData.offerText = "提供しています";
			JalvonixEngineData.buyText = "購入します。";
			JalvonixEngineData.shareIssuesbutton = "共有の問題";
			JalvonixEngineData.likeusbutton = "私たちのような";
			JalvonixEngineData.buyappwriteareviewbutton = "レビューを記入";
			JalvonixEngineData.buyappmoreappsbutton = "その他アプリ";
			JalvonixEngineData.buyappheader = "アプリを購入";
			JalvonixEngineData.poweredby = "提供";
			JalvonixEngineData.moreappbuyappbutton = "アプリを購入";
			JalvonixEngineData.moreappheader = "アプリをもっと見る";
			JalvonixEngineData.moreappgetnowbutton = "今すぐ入手";
			JalvonixEngineData.postreview = "レビューを投稿";
			JalvonixEngineData.newversionfound = "新しいバージョンが見つかりました";
			JalvonixEngineData.downloadnewversion = "新バージョンをダウンロード";
			JalvonixEngineData.downloadbutton = "ダウンロード";
			JalvonixEngineData.Exitbutton = "終了";
			break;
		// Turkish strings. This is the only case that assigns likeusText, alongside likeusbutton.
		case 14:
			JalvonixEngineData.trialperiodcontent = "Bu 'reklam destekli' ücretsiz uygulamayı satın al  \n ve reklam ve beklemeleri kaldır! \n Desteğinize minnettarız!";
			JalvonixEngineData.trialbuyunlockbutton = "reklamsız sürümü \n satın al/kilidi aç";
			JalvonixEngineData.trialcontinuebutton = "Devam etmek";
			JalvonixEngineData.DontShowAgain = "Bir daha gösterme";
			JalvonixEngineData.featureswithads = "Reklamları ile tüm temel özelliği";
			JalvonixEngineData.waittimerbuynowbutton = "şimdi satın al";
			JalvonixEngineData.waittimercontinuebutton = "devam et";
			JalvonixEngineData.waittimercontent = "bu oyunu seviyorsanız, satın alın ve reklamları kaldırın. \n Desteğiniz için teşekkürler";
			JalvonixEngineData.largewaittimercontent = "bu oyunu seviyorsanız, satın alın ve reklamları kaldırın. \n Desteğiniz için teşekkürler";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.removeAds = "Reklamları kaldırmak";
			JalvonixEngineData.ApplicationName = "Tek dokunuşla";
			JalvonixEngineData.rateit = "Bu oran";
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			// likeusText is set nowhere else in this method. After localisationdata(14) and then
			// any other code, for example 0, it still holds "bizim gibi".
			JalvonixEngineData.likeusText = "bizim gibi";
			JalvonixEngineData.shareIssuesbutton = "Sorunları paylaşmak";
			JalvonixEngineData.likeusbutton = "Bizim gibi";
			JalvonixEngineData.remindlater = "Daha sonra anımsat";
			JalvonixEngineData.nothanks = "Hayır, Teşekkürler";
			JalvonixEngineData.unlockpremiumfeatures = "Premium özellikleri kilidini";
			JalvonixEngineData.unlockforfree = "Ücretsiz kilidini";
			JalvonixEngineData.offerText = "Teklif";
			JalvonixEngineData.buyText = "Satın al";
			JalvonixEngineData.buyappwriteareviewbutton = "görüş yaz";
			JalvonixEngineData.buyappmoreappsbutton = "daha çok \n uygulama";
			JalvonixEngineData.buyappheader = "uygulamayı satın al";
			JalvonixEngineData.poweredby = "hizmet veren";
			JalvonixEngineData.moreappbuyappbutton = "uygulamayı \n satın al";
			JalvonixEngineData.moreappheader = "Diğer uygulamalar";
			JalvonixEngineData.moreappgetnowbutton = "şimdi al";
			JalvonixEngineData.postreview = "görüş bildir";
			JalvonixEngineData.newversionfound = "Yeni sürüm bulundu ";
			JalvonixEngineData.downloadnewversion = "yeni sürümü karşıdan indir";
			JalvonixEngineData.downloadbutton = "karşıdan indir";
			JalvonixEngineData.Exitbutton = "çıkış";
			break;
		// English text combined with image captions. This case assigns the trial and wait-timer
		// strings, blanks the buy-app and more-apps strings, and loads six textures. It does not
		// assign removeAds, DontShowAgain, featureswithads, nothanks, remindlater, rateit,
		// buyText, unlockforfree, unlockpremiumfeatures, offerText, shareIssuesbutton,
		// likeusbutton, likeusText or ApplicationName. Those keep the previous language's values;
		// after localisationdata(1) then localisationdata(15), removeAds is still "Eliminar
		// anuncios".
		case 15:
			JalvonixEngineData.trialperiodcontent = "Buy & Remove 'Ads & Delays' from this \n Ads Supported Free App! \n We appreciate your Support very much :)";
			JalvonixEngineData.trialbuyunlockbutton = "Buy/Unlock \n Ads free version";
			// The continue button here carries two lines, with the features-with-ads wording as
			// its second line. featureswithads itself is left unassigned in this case.
			JalvonixEngineData.trialcontinuebutton = "Continue \n All feature with Ads";
			JalvonixEngineData.waittimerbuynowbutton = "Buy Now";
			JalvonixEngineData.waittimercontinuebutton = "Continue";
			JalvonixEngineData.waittimercontent = "If you love this game,Buy & Remove Ads. \n Thanks for your Support!";
			JalvonixEngineData.largewaittimercontent = "If you love this game,Buy & Remove Ads. \n Thanks for your Support!";
			JalvonixEngineData.intwaittimercontent = string.Empty;
			JalvonixEngineData.rectwaittimercontent = string.Empty;
			// These captions are set to empty rather than left alone, so a previous language's
			// buy-app and powered-by text is cleared when switching to this case.
			JalvonixEngineData.buyappwriteareviewbutton = string.Empty;
			JalvonixEngineData.buyappmoreappsbutton = string.Empty;
			JalvonixEngineData.buyappheader = string.Empty;
			JalvonixEngineData.poweredby = string.Empty;
			// Resources.Load looks up the asset by this path under a Resources folder and returns
			// null if nothing is found. The "as Texture" cast also yields null if the asset is
			// some other type, so each texture field may end up null. The six string fields these
			// texture names correspond to are not assigned in this case.
			JalvonixEngineData.likeusbuttonhindi = Resources.Load("hindi texture/Like-US") as Texture;
			// Every load runs on each call to case 15, with no check whether the texture is
			// already set. Repeated calls reload from Resources each time.
			JalvonixEngineData.shareIssuesbuttonhindi = Resources.Load("hindi texture/Share-Issues") as Texture;
			JalvonixEngineData.rateithindi = Resources.Load("hindi texture/Rate-it") as Texture;
			JalvonixEngineData.nothankshindi = Resources.Load("hindi texture/No-thanks1") as Texture;
			JalvonixEngineData.remindlaterhindi = Resources.Load("hindi texture/Remind-me-later1") as Texture;
			// This is the last texture load. No other case assigns any of these six texture
			// fields, so after switching away from case 15 they keep the loaded textures, and they
			// stay null if this case has never run.
			JalvonixEngineData.removeAdshindi = Resources.Load("hindi texture/Remove-Ads1") as Texture;
			// The more-apps, review and version-update captions from here on are all blanked. Any
			// caller showing them gets empty text for this language.
			JalvonixEngineData.moreappbuyappbutton = string.Empty;
			JalvonixEngineData.moreappheader = string.Empty;
			JalvonixEngineData.moreappgetnowbutton = string.Empty;
			JalvonixEngineData.postreview = string.Empty;
			JalvonixEngineData.newversionfound = string.Empty;
			JalvonixEngineData.downloadnewversion = string.Empty;
			JalvonixEngineData.downloadbutton = string.Empty;
			// Exit caption blanked like the other version-update captions. After this break the
			// method returns with this case's fields set and the unassigned ones unchanged.
			JalvonixEngineData.Exitbutton = string.Empty;
			break;
		}
	}
}
